/*
 * One prerequisite row: its Name, VaziatNasb flag, RequireType and VaziatIcon image.
 */
using System.Drawing;

namespace HesabdariSetUp
{
    public class Requirements
    {
        public string Name { get; set; }
        public bool VaziatNasb { get; set; }
        public RequireType Type { get; set; }
        public Image VaziatIcon { get; set; }

    }
}
