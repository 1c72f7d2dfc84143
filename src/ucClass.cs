/*
 * Keeps the wizard's navigation state in static fields shared by every caller: the active page,
 * the next page and the SetUpDone, CopyDone and ShowPanel flags. NextUc is created when the type
 * initializes, but ActiveUc stays null until the first instance is constructed.
 */
namespace HesabdariSetUp
{
    public class ucClass
    {
        private static ucBase ActiveUc = null;
        private static ucBase NextUc = new HesabdariSetUp.Uc.ucSelectPlatform();
        private static bool SetUpDone = false;
        public static bool CopyDone = false;
        private static bool ShowPanel = true;

        public ucClass()
        {
            // Only a construction that finds ActiveUc null creates the requirement page; a page
            // stored through SetActiveUc is kept.
            if (ActiveUc == null)
            {
                ActiveUc = new HesabdariSetUp.Uc.ucRequirment();
            }
        }

        public static ucBase GetActiveUc()
        {
            return ActiveUc;
        }

        public static ucBase GetNextUc()
        {
            return NextUc;
        }

        public static void SetActiveUc(ucBase uc)
        {
            ActiveUc = uc;
        }
        public static void SetNextUc(ucBase uc)
        {
            NextUc = uc;
        }

        public static bool GetShowPanel()
        {
            return ShowPanel;
        }

        /// <summary>
        /// ucBase_Load sets this to false for each page that loads.
        /// </summary>
        public static void SetShowPanel(bool value)
        {
            ShowPanel = value;
        }

        public static bool GetSetUpDone()
        {
            return SetUpDone;
        }

        public static void SetSetUpDone(bool value)
        {
            SetUpDone = value;
        }
    }
}
