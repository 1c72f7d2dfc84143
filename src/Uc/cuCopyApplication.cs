/*
 * A setup wizard step that, on a background thread started by the Install button, copies the
 * application folder, registers fonts, copies DLLs into System32, creates a shortcut and attaches
 * four SQL Server databases. A second background thread, started on Load, loops through slides
 * listed in list.txt, showing an image, a header and body text every ten seconds. Both threads
 * touch controls only through Invoke with the private delegates, so SetPic, the label setters,
 * SetProgress, SetlblProgress and SetBtnNext_Pre run on the UI thread. BtnInstall_Click must set
 * MaxValueProgress and the progress maximum before it starts the copy thread. ucClass.CopyDone
 * records success, so coming back to this step shows the finished state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Drawing;


namespace HesabdariSetUp.Uc
{
    public partial class cuCopyApplication : ucBase
    {
        /// <summary>
        /// Total number of progress steps, set in BtnInstall_Click and zero until then; SetProgress
        /// divides by it whenever a step number above zero arrives, so it must be set before
        /// CopyApplication reports anything.
        /// </summary>
        int MaxValueProgress;
        /// <summary>
        /// Runs CopyApplication; like t1 it is a background thread, so it does not keep the process
        /// alive once the foreground threads end.
        /// </summary>
        Thread t;
        /// <summary>
        /// Runs ShowWallPaper, started again on each Load.
        /// </summary>
        Thread t1;
        public cuCopyApplication()
        {
            InitializeComponent();
            // CopyApplication copies files only when this folder does not exist yet, and
            // BtnInstall_Click uses the same test to leave the file count out of the total.
            InstallationPath = CommonClasses.InstallationPath + "\\AlvaRen";
            // The font and DLL lists are read once here; each entry becomes one progress step, and
            // their counts are added to MaxValueProgress.
            AllFont = new CommonClasses().GetFonts();
            lstDll = new CommonClasses().GetDlls();
            MaxValueProgress = 0;
        }
        public string InstallationPath { get; set; }
        public List<string> AllFont { get; set; }
        public List<string> lstDll { get; set; }
        private void cuCopyApplication_Load(object sender, EventArgs e)
        {
            // A finished earlier copy is restored as done: full bar, Install hidden and its column
            // 1 collapsed so Next in column 2 shows; otherwise column 2 is collapsed, leaving
            // Install.
            if (ucClass.CopyDone)
            {
                lblStatus.Text = "کپی فایل ها با موفقیت انجام شد";
                // Assignment runs right to left, so Maximum becomes 100 before Value is set to 100
                // and the value stays in range.
                progress.Value = progress.Maximum = 100;
                lblDarsad.Text = "%100";
                lblShow.Text = "نرم افزار حساب ایران در حال نصب برنامه می باشد ." + Environment.NewLine +
                              "لطفا کمی صبر نمائید ...";
                lblShow.ForeColor = Color.Brown;
                BtnInstall.Visible = false;
                lblDarsad.Visible = lblStatus.Visible = progress.Visible = btnNext.Enabled = btnPer.Enabled = true;
                tblHeader.ColumnStyles[1].Width = 0;
            }
            else
            {
                tblHeader.ColumnStyles[2].Width = 0;
            }
            t1 = new Thread(ShowWallPaper);
            t1.IsBackground = true;
            t1.Start();
            if (!DesignMode)
            {
                // Only a non-Persian run switches the texts to English; the slide header and
                // detail labels are hidden then.
                if (!CommonClasses.IsPersian)
                {
                    pnlHeader.lblText = "Installation Progress";
                    lblPicHeader.Visible = lblPicDetail.Visible = false;
                    btnCancel.Text = "Cancel";
                    btnNext.Text = "Next";
                    btnPer.Text = "Back";
                    BtnInstall.Text = "Install";
                    pnlHeader.Refresh();

                }
            }

        }
        /// <summary>
        /// Each line of list.txt is one slide, with tab-separated file name, header and body;
        /// absent fields stay null, so "a.jpg\tTitle" gives NameFile a.jpg, Header Title and Body
        /// null. A missing or empty list is logged and ends the thread.
        /// </summary>
        public void ShowWallPaper()
        {
            CommonClasses cls = new CommonClasses();
            DelSetlblPicHeader delHeader = new DelSetlblPicHeader(SetlblPicHeader);
            DelSetlblPicDeatil delDetail = new DelSetlblPicDeatil(SetlblPicDetail);
            DelSetPic delPic = new DelSetPic(SetPic);


            if (!File.Exists(CommonClasses.PathWallPaper + "\\list.txt"))
            {
                cls.WriteError("WallPaper", "Path WallPaper is Not Exsist");
                return;
            }


            string path = CommonClasses.PathWallPaper + "\\list.txt";
            string[] lines = File.ReadAllLines(path);
            if (lines.Length == 0)
            {
                cls.WriteError("WallPaper", "list Path.Lentght is 0");
                return;
            }

            WallPaper wp;
            List<WallPaper> lstWallPaper = new List<WallPaper>();
            int j = 0;
            foreach (string line in lines)
            {
                string[] fields = line.Split('\t');
                wp = new WallPaper();

                // j ends equal to the number of lines and bounds the display loop below.
                wp.Code = ++j;
                if (fields.Length >= 1) wp.NameFile = fields[0];
                if (fields.Length >= 2) wp.Header = fields[1];
                if (fields.Length >= 3) wp.Body = fields[2];
                lstWallPaper.Add(wp);
            }

            // The loop never ends: at the last index j-1, i is reset to -1, and i++ brings it back
            // to 0, so three slides show as 0,1,2,0,1,2 until the process exits.
            for (int i = 0; i < j; i++)
            {
                 // Invoke waits for the UI thread to run the setter, so each slide is fully set
                 // before the ten-second pause.
                 pictureBox1.Invoke(delPic,new object[] {CommonClasses.PathWallPaper + "\\" + lstWallPaper[i].NameFile });
                lblPicHeader.Invoke(delHeader, lstWallPaper[i].Header );
                lblPicDetail.Invoke(delDetail, lstWallPaper[i].Body );
                if (i == j - 1) i = -1;
                Thread.Sleep(10000);
            }
        }
        public void SetPic(string Path)
        {
         // The previous image is kept so it can be disposed only after the picture box holds the
         // new one or null.
         Image old = pictureBox1.BackgroundImage;
         if (File.Exists(Path))
            {
            // Image.FromFile keeps the file open for as long as the image is alive, so the slide
            // before it is disposed below.
            pictureBox1.BackgroundImage = Image.FromFile(Path);
            pictureBox1.Refresh();
            }
        else
            {
                // A listed file that is missing clears the picture and does not stop the slide
                // loop.
                pictureBox1.BackgroundImage = null;
                pictureBox1.Refresh();
        }
         if (old != null) old.Dispose();
        }
        /// <summary>
        /// Called through Invoke from the slide thread; Refresh repaints at once and does not wait
        /// for the next paint cycle.
        /// </summary>
        public void SetlblPicHeader(string str)
        {
            lblPicHeader.Text = str;
            lblPicHeader.Refresh();
        }
        public void SetlblPicDetail(string str)
        {
            lblPicDetail.Text = str;
            lblPicDetail.Refresh();
        }

       
        /// <summary>
        /// One slide line; Code is its 1-based position in the list.
        /// </summary>
        private class WallPaper
        {
            public int Code { get; set; }
            public string NameFile { get; set; }
            public string Header { get; set; }
            public string Body { get; set; }
        }

        /// <summary>
        /// Signatures for the setters that the worker threads pass to Invoke.
        /// </summary>
        private delegate void DelSetBtnNext_Pre();
        private delegate void DelSetPic(string Path);
        private delegate void DelSetProgress(int i);
        private delegate void DelSetUcClass();
        private delegate void DelSetlblPicDeatil(string str);
        private delegate void DelSetlblPicHeader(string str);
        private delegate void DelSetlblProgress(string txt);


        /// <summary>
        /// Runs on thread t in four phases: files, fonts, DLLs with the shortcut, then databases. i
        /// counts steps across all of them and drives the bar. Errors are logged and the loops go
        /// on; copy, DLL and attach errors set failed, while font and shortcut errors are only
        /// logged.
        /// </summary>
        public void CopyApplication()
        {

            #region CopyApplication
            bool TestForm = true;
            // Pause in milliseconds used after many of the steps below.
            int timeSleep = 30;
            bool failed = false;

            CommonClasses cls = new CommonClasses();
            DelSetlblProgress delStatus = new DelSetlblProgress(SetlblProgress);
            DelSetProgress delProgress = new DelSetProgress(SetProgress);
            DelSetBtnNext_Pre delBtnNext = new DelSetBtnNext_Pre(SetBtnNext_Pre);
            int i = 0; //این متغیر جهت واحد پیشرفت کننده کپی می باشد
            // An existing target folder skips the whole file copy and only logs it, matching the
            // step count removed in BtnInstall_Click.
            if (!Directory.Exists(InstallationPath))// Copy Application
            {
                // Copies the tree without recursion: each popped source/target pair creates its
                // target, copies its files and pushes its subfolders. Every file and every
                // subfolder is one step, so a source with two files and one subfolder holding one
                // file gives steps 1 and 2 for the files, 3 for the subfolder and 4 for its file.
                var stack = new Stack<Folders>();
                stack.Push(new Folders(CommonClasses.PathSource, InstallationPath));
                cls.WriteError("Start copy", "");
                while (stack.Count > 0)
                {
                    var folders = stack.Pop();
                    Directory.CreateDirectory(folders.Target);
                    foreach (var file in Directory.GetFiles(folders.Source, "*.*"))
                    {
                        string targetFile = Path.Combine(folders.Target, Path.GetFileName(file));
                        // File.Copy without the overwrite flag throws if the target exists, so any
                        // existing file is deleted first. If the delete fails, the copy below
                        // fails too, and the install is reported as failed at the end.
                        if (File.Exists(targetFile))
                        {
                            try
                            {
                                File.Delete(targetFile);
                            }
                            catch (Exception ex)
                            {
                                cls.WriteError("Delete File", ex.Message);
                            }
                        }
                        try
                        {
                            File.Copy(file, targetFile);
                        }
                        catch (Exception ex)
                        {
                            cls.WriteError("Copy File", ex.Message);
                            failed = true;
                        }
                        i++;
                        progress.Invoke(delProgress, new object[] {i});
                        // Only the text after the last backslash is shown in the status line.
                        string[] nf = file.Split('\\');
                        lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "در حال کپی فایل " : "Copy File ") +
                                              (nf.Length > 0 ? nf[nf.Length - 1] : file));
                    }

                    foreach (var folder in Directory.GetDirectories(folders.Source))
                    {
                        stack.Push(new Folders(folder, Path.Combine(folders.Target, Path.GetFileName(folder))));
                        i++;
                        progress.Invoke(delProgress, new object[] { i });
                        string[] nf = folder.Split('\\');
                        lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "در حال کپی پوشه " : "Copy Folder ") +
                                              (nf.Length > 0 ? nf[nf.Length - 1] : folder));
                        // TestForm is always true here, so each step pauses timeSleep milliseconds and
                        // its status text stays readable.
                        if (TestForm) Thread.Sleep(timeSleep);
                    }
                }

            }
            else
            {
                cls.WriteError(InstallationPath, " Already Esists");
            }

            #endregion

            #region CopyFonts
            cls.WriteError("Start Copy Font","");
            // Each font path is one step; a failed registration is logged but does not mark the
            // install as failed.
            foreach (string Path in AllFont)
            {
                i++;
                progress.Invoke(delProgress, new object[] { i });
                string[] nf = Path.Split('\\');
                lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "در حال کپی فونت " : "Copy Font") +
                                      (nf.Length > 0 ? nf[nf.Length - 1] : Path));
                try
                {
                    CommonClasses.AddFontResource(Path);
                }
                catch (Exception e)
                {
                    cls.WriteError("CopyFonts", e.Message);
                }

                if (TestForm)
                    Thread.Sleep(timeSleep);
            }
            if (TestForm) Thread.Sleep(timeSleep);
            #endregion
           
            #region CopyDll
            cls.WriteError("Start copy Dlls","");
            // d is joined to ":\Windows\System32\" and the DLL's file name, so a d of "C" gives
            // C:\Windows\System32\x.dll for x.dll.
            string d = new ChekSystemRequirement().GetWindowsDirectory();
            foreach (string dll in lstDll)
            {
                i++;
                progress.Invoke(delProgress, new object[] { i });
                string[] nf = dll.Split('\\');
                lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "در حال کپی فایل Dll " : "Copy Dll") +
                                      (nf.Length > 0 ? nf[nf.Length - 1] : dll));
                
                try
                {
                    // A DLL already present in System32 is left as it is and only logged; only a
                    // copy that throws marks the install failed.
                    if (!File.Exists(d + @":\Windows\System32\" + nf[nf.Length - 1]))
                    {
                        File.Copy(dll, d + @":\Windows\System32\" + nf[nf.Length - 1]);
                        cls.WriteError("CopyDll","در حال کپی کردن فایل DLL  " +  d + @":\Windows\System32\" + nf[nf.Length - 1]);
                    }
                    else
                    {
                        cls.WriteError("Copy Dll","Dll " + d + @":\Windows\System32\" + nf[nf.Length - 1] +
                                          " Az Ghabl Vojood darad");
                    }
                }
                catch (Exception e)
                {
                    cls.WriteError("CopyDll", "کپی فایل دی ال ال (" + d + @":\Windows\System32\" + nf[nf.Length - 1] +
                                              "( با خطا مواج گردید" + e.Message);
                    failed = true;
                }
                if (TestForm) Thread.Sleep(timeSleep);
            }
            if (TestForm) Thread.Sleep(timeSleep);
            #endregion
            
            # region Create Short cut
            // The shortcut is one of the two extra steps counted in BtnInstall_Click; Windows 7
            // and XP take CreateShortcut_old, and a shortcut error is only logged.
            i++;
            progress.Invoke(delProgress, new object[] { i });
            lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "در حال ساختن میانبر .... " : "Create ShortCut ...."));
            try
            {
                cls.WriteError("Name ShortCut", "AlvaRen");

                    if (CommonClasses.Os == OsSystem.Windows7 || CommonClasses.Os == OsSystem.WindowsXp)
                    {
                        cls.CreateShortcut_old("AlvaRen", cls.GetPathExeAlvaRen());
                    }
                    else
                    {
                        cls.CreateShortcut("AlvaRen", cls.GetPathExeAlvaRen());
                    }
            }
            catch (Exception exception)
            {
                cls.WriteError("ShortCuts : ", exception.Message);
            }
            if (TestForm)
                Thread.Sleep(timeSleep);
            #endregion

            #region Attach Db
            // برقرای اتصال به بانک اطلاعاتی

            Connection cn = new Connection(@".\" + CommonClasses.NameInstance, "master");
            // The second extra step; i is raised here without a SetProgress call, so the bar moves
            // to it only at the end.
            i++;
            lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "در حال اتصال به بانک اطلاعاتی ....." : "Connect to SqlServer ...."));
            if (TestForm) Thread.Sleep(timeSleep);
            #region Create DataBase
            // The four databases are handled in this order; one that already exists is left as it
            // is.
            var lstDbs = new List<string>();
            lstDbs.Add(CommonClasses.DbName);
            lstDbs.Add(CommonClasses.DbReport);
            lstDbs.Add(CommonClasses.DbImage);
            lstDbs.Add(CommonClasses.DbVersion);
            foreach (string dbName in lstDbs)
            {
                bool exsist = false;

                try
                {
                    cls.WriteError("Run Query ExsistDataBase",
                        CommonClasses.IsPersian
                            ? "در حال چک کردن وجود بانک اطلاعاتی از قبل ...."
                            : "Check Exsist " + dbName + " Db .....");
                    // An exception while checking counts as not existing, so an attach is tried
                    // for that database.
                    exsist = cls.ExsistDataBase(dbName);
                }
                catch (Exception ex)
                {
                    cls.WriteError("Error Query ExsistDataBase", ex.Message);
                    exsist = false;
                }

                if (exsist)
                {
                    cls.WriteError("Run Query ExsistDataBase",
                        "اتصال به بانک اطلاعاتی از قبل برقرار می باشد");
                    
                        lblStatus.Invoke(delStatus, (CommonClasses.IsPersian
                            ? "اتصال به بانک اطلاعاتی از قبل برقرار می باشد"
                            : "Connect To " + dbName + " is Ok"));
                }
                else
                {
                    // Without the .mdf file there is nothing to attach, so this database is
                    // skipped and the install fails. The loop then goes on to the rest.
                    if (!File.Exists(CommonClasses.InstallationPath + @"\AlvaRen\DataSql\" + dbName + ".mdf"))
                    {
                        cls.WriteError("Attach DB",
                            "Db File " + dbName + " Not Exists ");
                        failed = true;
                        continue;
                    }


                    // Attaches the .mdf and .ldf files from GetPathDataSql under the database
                    // name; doubling ] keeps the name inside the bracket identifier, and doubling
                    // ' keeps the path inside the N'' literal.
                    string q = @"
                            CREATE DATABASE [" + dbName.Replace("]", "]]") +
                               @"] ON
                            ( FILENAME = N'" + (cls.GetPathDataSql() + dbName + ".mdf").Replace("'", "''") + @"' ),
                            ( FILENAME = N'" + (cls.GetPathDataSql() + dbName + ".ldf").Replace("'", "''") + @"' )
                            FOR ATTACH
                            ";
                    try
                    {
                        cls.WriteError("Query q", q);

                        // Execuite returns false on a failed query, and LastOperationResult then
                        // holds the message that is logged.
                        if (!cn.Execuite(q))
                        {
                            cls.WriteError("Attach DB " + dbName + " => ", cn.LastOperationResult);
                            failed = true;
                        }
                        else
                        {
                            cls.WriteError("Attach Db " + dbName + " => ", "Ok Attach Db");
                        }
                    }
                    catch (Exception ex)
                    {
                        cls.WriteError("Attach DB " + dbName + " => ", cn.LastOperationResult + "\\t" + ex.Message);
                        failed = true;
                    }

                }
            }

            #endregion
            // A file that was not copied or a database that was not attached has been logged: the
            // install is reported as failed and not marked done, so Next stays hidden.
            if (failed)
            {
                // On failure the bar shows the steps reached, and SetBtnNext_Pre enables Next and
                // Back; since CopyDone is still false, it widens column 1 and collapses Next's
                // column 2.
                progress.Invoke(delProgress, i);
                lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "نصب با خطا مواجه گردید، شرح خطا در " : "Install failed, see ") + CommonClasses.PathErrors);
                btnNext.Invoke(delBtnNext);
                return;
            }
            lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "اتصال به بانک اطلاعاتی با موفقیت انجام گردید" : "Connect To Sql Is Ok"));
            cls.WriteError("Copy Done", "Connect To Sql Is Ok");
            if (TestForm)
                Thread.Sleep(timeSleep);
            progress.Invoke(delProgress, i);
            lblStatus.Invoke(delStatus, (CommonClasses.IsPersian ? "کپی فایل ها با موفقیت انجام شد" : "Copy Done ."));
            cls.WriteError("Copy Done", "Copy Is Ok");
            // CopyDone must be set before SetBtnNext_Pre runs, because that method reads it to
            // show Next's column and collapse the Install column.
            ucClass.CopyDone = true;
            btnNext.Invoke(delBtnNext);


            #endregion
        }

        private void SetlblProgress(string txt)
        {
            lblStatus.Text = txt;
        }

        /// <summary>
        /// Runs on the UI thread at the end of CopyApplication; the column widths depend on whether
        /// the copy succeeded.
        /// </summary>
        private void SetBtnNext_Pre()
        {
            btnNext.Enabled = true;
            btnPer.Enabled = true;
            if (ucClass.CopyDone)
            {
                tblHeader.ColumnStyles[1].Width = 0;

                tblHeader.ColumnStyles[2].Width = 108;
            }
            else
            {
                tblHeader.ColumnStyles[1].Width = 108;
                tblHeader.ColumnStyles[2].Width = 0;
            }
        }

        /// <summary>
        /// Value must stay within 0 and Maximum, so the steps CopyApplication counts must not pass
        /// MaxValueProgress. The percent uses integer division: step 45 of 90 shows %50, and step 1
        /// of 3 shows %33.
        /// </summary>
        private void SetProgress(int i)
        {
            progress.Value = i;
            if (i > 0)
            {
                lblDarsad.Text = "%" + (i * 100 / MaxValueProgress);
            }
            else
            {
                // A zero step shows %100 after a successful copy and %0 otherwise.
                if (ucClass.CopyDone)
                    lblDarsad.Text = "%100";
                else
                    lblDarsad.Text = "%0";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CommonClasses.KillApplication();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SetUcClass(new ucFinish());
        }

        /// <summary>
        /// Sets End, shows the panel and hands the given step to ucClass, which moves the wizard to
        /// it.
        /// </summary>
        private void SetUcClass(ucBase uc)
        {

            End = true;
            ucClass.SetShowPanel(true);
            ucClass.SetNextUc(uc);
        }


        /// <summary>
        /// Hides Install, disables Back and shows Next's column; Next is still disabled until
        /// SetBtnNext_Pre runs when the copy ends.
        /// </summary>
        private void BtnInstall_Click(object sender, EventArgs e)
        {
            btnPer.Enabled = false;
            tblHeader.ColumnStyles[2].Width = 108;
            tblHeader.ColumnStyles[1].Width = 0;
            BtnInstall.Visible = false;
            lblDarsad.Visible = lblStatus.Visible = progress.Visible = true;
            lblShow.Text = "نرم افزار حساب ایران در حال نصب برنامه می باشد ." + Environment.NewLine +
                              "لطفا کمی صبر نمائید ...";
            lblShow.ForeColor = Color.Brown;

            CommonClasses cls = new CommonClasses();
            // The total adds one step per font and per DLL, plus two for the shortcut and the
            // database stage: 120 file and folder entries, 3 fonts and 2 DLLs give 127.
            MaxValueProgress = cls.GetCountDirectory_Files(CommonClasses.PathSource);


            MaxValueProgress = MaxValueProgress + AllFont.Count + lstDll.Count  + 1 + 1;


            // An existing install folder skips the file phase, so the entries are taken off again;
            // in the example the total drops to 7.
            if (Directory.Exists(InstallationPath))
            {
                MaxValueProgress = MaxValueProgress - cls.GetCountDirectory_Files(CommonClasses.PathSource);
            }
            // The maximum is set on the UI thread before the worker starts, so SetProgress can
            // divide by MaxValueProgress and keep Value in range.
            progress.Maximum = MaxValueProgress;
            t = new Thread(CopyApplication);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Back returns the wizard to the directory selection step.
        /// </summary>
        private void btnPer_Click(object sender, EventArgs e)
        {

            SetUcClass(new ucSelect_Directory());
        }
    }
}
