/*
 * Defines four enums: install-progress stages, Windows version, processor architecture and
 * prerequisite kind, each starting at zero.
 */
namespace HesabdariSetUp
{
    public enum InstallationStatus
    {
        DarHaleNasbWindowsInstaller,
        DarHaleNasbDotNet2_0,
        DarHaleNasbDotNet3_5,
        DarHaleNasbDotNet4_5,
        DarHaleNasbDotNet6,
        /// <summary>
        /// The preceding members take 0 through 4 implicitly, so this explicit 6 leaves 5 without a
        /// named member.
        /// </summary>
        DarHaleNasbSqlServer = 6
    }
    public enum OsSystem
    {
        None,
        Windows10,
        Windows8,
        Windows7,
        WindowsXp
    }

    public enum OsSystemProcessType
    {
        None,
        X86,
        X64
    }
    public enum RequireType
    {
        None,
        WindowsInstaller,
        FrameWork4_5,
        FrameWork6,
        Sql
    }
}
