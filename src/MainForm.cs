/*
 * Hosts the app's pages as a stack of Dialog objects inside one form, and only the last dialog in
 * dialogStack gets painting, mouse, key and soft-key menu input. Each navigateTo method follows
 * the same order. navigateStart stops the timer and snapshots the current page, a new dialog is
 * pushed with its Selected event wired to the next handler, setFormMenuItems translates the top
 * dialog's menu keys, and navigateNowForward starts a slide. navigateBack pops the top dialog
 * instead and slides the other way. An 80 ms timer calls Refresh, and OnPaint advances the slide
 * one step per tick using bitmaps held by Common.Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using UI;

namespace Program
{
    public class MainForm : Form
    {
        /// <summary>
        /// The last element is the active page. The first is the MainDialog pushed in
        /// MainForm_Load, and it is never popped because navigateBack needs more than one entry.
        /// </summary>
        private List<Dialog> dialogStack;
        /// <summary>
        /// Drives redraws by calling Refresh on each tick. It runs only while the form is active
        /// and is stopped between navigateStart and the matching navigateNow call.
        /// </summary>
        private Timer timer;

        /// <summary>
        /// Set only at the end of MainForm_Load. It keeps OnPaint, Activated, Deactivate and Resize
        /// from touching dialogStack or timer before they exist.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Horizontal pixel position of the incoming page during a slide. 0 means no slide, a
        /// positive value means a forward slide entering from the right, and a negative value means
        /// a back slide entering from the left.
        /// </summary>
        private int animationLeft = 0;
        /// <summary>
        /// Pixels subtracted from animationLeft each frame. It has the same sign as animationLeft,
        /// so the position always moves toward 0.
        /// </summary>
        private int animationOffset = 0;

        private IContainer components = null;
        private MainMenu mainMenu;
        private MenuItem leftMenuItem;
        private MenuItem rightMenuItem;

        public MainForm()
        {
            InitializeComponent();
            // Publishes this form through the shared Common instance.
            Common.Instance.MainForm = this;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            dialogStack = new List<Dialog>();

            MainDialog mainDialog = new MainDialog();
            // Selecting a line in the main menu dispatches through navigateMainFormOnSelect.
            mainDialog.Selected += navigateMainFormOnSelect;
            dialogStack.Add(mainDialog);

            // Must run after the push, because it reads the menu keys of the top dialog.
            setFormMenuItems();

            timer = new Timer();
            // An 80 ms interval gives 12.5 repaints a second, which also sets the slide speed.
            timer.Interval = 80;
            timer.Tick += new EventHandler(timer_Tick);

            timer.Enabled = true;

            // Set last, so handlers guarded by this flag see a complete stack and timer.
            loaded = true;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Each tick repaints synchronously, and every repaint advances any running slide by
            // one step.
            Refresh();
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            if (loaded)
            {
                // Redraw resumes when the form regains focus and stops on Deactivate, so no
                // painting happens while the form is in the background.
                timer.Enabled = true;
            }
        }

        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            if (loaded)
            {
                timer.Enabled = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (!loaded)
                return;

            // The top dialog draws into the shared off-screen graphics first, and the form then
            // copies the shared bitmap to the screen.
            dialogStack[dialogStack.Count - 1].Paint(Common.Instance.PaintGraphics);
            Rectangle cliprect = Common.Instance.ClientRectangle;
            if (animationLeft != 0)
            {
                // CompareTo(0) gives the sign of animationLeft, so the snapshot of the old page is
                // drawn one full width to the opposite side of the new page. With width 240 going
                // forward, the offset is 60: the new page is drawn at x 240, 180, 120 and 60 while
                // the old page is drawn at 0, -60, -120 and -180.
                e.Graphics.DrawImage(Common.Instance.PaintCopyBitmap, new Rectangle(animationLeft - cliprect.Width * animationLeft.CompareTo(0), 0, cliprect.Width, cliprect.Height), cliprect, GraphicsUnit.Pixel);
                e.Graphics.DrawImage(Common.Instance.PaintBitmap, new Rectangle(animationLeft, 0, cliprect.Width, cliprect.Height), cliprect, GraphicsUnit.Pixel);
                animationLeft -= animationOffset;
                // Snaps to 0 when less than one step remains, so widths not divisible by 4 still
                // end the slide. With width 250 the step is 62, the position goes 250, 188, 126,
                // 64, 2, and then 2 is snapped to 0.
                if (Math.Abs(animationLeft) < Math.Abs(animationOffset))
                {
                    animationLeft = 0;
                }
            }
            else
            {
                e.Graphics.DrawImage(Common.Instance.PaintBitmap, cliprect, cliprect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Left empty so the background is not erased before OnPaint. OnPaint copies the full page
        /// bitmap each time, so skipping the erase avoids a blank fill between frames.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse input goes only to the top dialog, using form client coordinates.
            this.dialogStack[this.dialogStack.Count - 1].MouseDown(new Point(e.X, e.Y));
        }

        private void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            this.dialogStack[this.dialogStack.Count - 1].MouseMove(new Point(e.X, e.Y));
        }

        private void MainForm_MouseUp(object sender, MouseEventArgs e)
        {
            this.dialogStack[this.dialogStack.Count - 1].MouseUp(new Point(e.X, e.Y));
        }

        /// <summary>
        /// Must be called before the stack changes. It stops the timer so no frame paints
        /// half-built state, shows a wait cursor, and copies the current page into the copy bitmap
        /// that OnPaint slides out.
        /// </summary>
        private void navigateStart()
        {
            timer.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            Common.Instance.PaintCopyGraphics.DrawImage(Common.Instance.PaintBitmap, 0, 0);
        }

        private void navigateNowForward()
        {
            // A quarter of the width per frame makes the slide four frames long, about 320 ms at
            // the 80 ms interval.
            this.animationOffset = Common.Instance.ClientRectangle.Width / 4;
            animationLeft = Common.Instance.ClientRectangle.Width;
            Cursor.Current = Cursors.Default;

            timer.Enabled = true;
        }

        private void navigateNowBack()
        {
            // Negative start and step mirror the forward slide, so the new page enters from the
            // left.
            this.animationOffset = -Common.Instance.ClientRectangle.Width / 4;
            animationLeft = -Common.Instance.ClientRectangle.Width;
            Cursor.Current = Cursors.Default;

            timer.Enabled = true;
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // The layout rectangle is taken from the primary screen's working area, not from the
            // form's own client size.
            Common.Instance.ClientRectangle = Screen.PrimaryScreen.WorkingArea;

            // Every dialog in the stack is resized, not only the top one, so pages revealed by
            // navigateBack already match the new size.
            if (loaded)
                foreach (Dialog dlg in dialogStack)
                    dlg.Resize(Common.Instance.ClientRectangle);

            this.Refresh();
        }

        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // The Back key pops a page only when the left soft key currently shows the translated
            // Back text. Otherwise the key is passed to the top dialog like any other key.
            if (e.KeyCode == Keys.Back && leftMenuItem.Text == Common.Instance.Language.getString("strBack"))
            {
                navigateBack();
                return;
            }

            this.dialogStack[dialogStack.Count - 1].KeyUp(e);
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            this.dialogStack[dialogStack.Count - 1].KeyDown(e);
        }

        private void leftMenuItem_Click(object sender, EventArgs e)
        {
            this.dialogStack[dialogStack.Count - 1].LeftMenuAction();
        }

        private void rightMenuItem_Click(object sender, EventArgs e)
        {
            this.dialogStack[dialogStack.Count - 1].RightMenuAction();
        }

        /// <summary>
        /// Dialogs hold resource keys, not text, so the labels are translated here on every
        /// navigation and follow the current language. The form title is copied from the dialog
        /// only on devices without touch input.
        /// </summary>
        private void setFormMenuItems()
        {
            leftMenuItem.Text = Common.Instance.Language.getString(dialogStack[dialogStack.Count - 1].LeftMenuItem);
            rightMenuItem.Text = Common.Instance.Language.getString(dialogStack[dialogStack.Count - 1].RightMenuItem);
            if (!Common.Instance.TouchDevice)
                this.Text = dialogStack[dialogStack.Count - 1].Text;
        }

        /// <summary>
        /// Stores the resource key and the action delegate on the dialog. The left and right menu
        /// click handlers later invoke that stored action. Any other nMenu value changes nothing.
        /// </summary>
        private void setMenuItem(Dialog dlg, Dialog.MenuItem nMenu, string strText, MenuAction action)
        {
            if (nMenu == Dialog.MenuItem.left)
            {
                dlg.LeftMenuItem = strText;
                dlg.LeftMenuAction = action;
            }
            else if (nMenu == Dialog.MenuItem.right)
            {
                dlg.RightMenuItem = strText;
                dlg.RightMenuAction = action;
            }
        }

        public void navigateNothing()
        {
        }

        public void navigateClose()
        {
            Close();
        }

        public void navigateToSite()
        {
            System.Diagnostics.Process.Start("http://mobile.vendor.example", "0");
        }

        public void navigateToCAB()
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/download/f1_2010.cab", "0");
        }

        /// <summary>
        /// Does nothing when only the root dialog remains. Otherwise it keeps the same order as a
        /// forward move: snapshot first, then change the stack, then relabel the menu, then start
        /// the slide.
        /// </summary>
        public void navigateBack()
        {
            if (dialogStack.Count > 1)
            {
                navigateStart();
                dialogStack.Remove(dialogStack[dialogStack.Count - 1]);

                setFormMenuItems();
                navigateNowBack();
            }

            
        }

        //*************************
        // Main menu start dialogen
        //*************************

        private void navigateMainFormOnSelect(object sender, EventArgs e)
        {
            // The Selected handlers read the dialog at the top of the stack and cast it, so they
            // assume the raising dialog is still on top.
            MainDialog mainDialog = (MainDialog)dialogStack[this.dialogStack.Count - 1];
            ScrollListItem item = (ScrollListItem)mainDialog.scrollList.ListItems[mainDialog.SelectedLine];
            // Dispatches on the runtime type of the selected list item. A type not listed here
            // leaves the page unchanged.
            if      (item is MainDialogCalendarItem)
                navigateToCalendar();
            else if (item is MainDialogDriversItem)
                navigateToDriversList();
            else if (item is MainDialogCarsItem)
                navigateToCarsList();
            else if (item is MainDialogTeamsItem)
                navigateToTeamsList();
            else if (item is MainDialogChampionshipItem)
                navigateToChampionList();
            else if (item is MainDialogAboutItem)
                navigateToAbout();
            else if (item is MainDialogSettingItem)
                navigateToSettings();
            else if (item is MainDialogUpdateItem)
                navigateToUpdate();
            else if (item is MainDialogNextRaceItem)
                navigateToNextRace();
        }

        //********************
        // Kalender dialogen
        //********************

        private void navigateToCalendar()
        {
            navigateStart();
  
            Calendar calendar = new Calendar();
            calendar.Selected += CalendarOnSelect;
            dialogStack.Add(calendar);

            setFormMenuItems();
            navigateNowForward();
        }

        private void CalendarOnSelect(object sender, EventArgs e)
        {
            Calendar calendar = (Calendar)dialogStack[this.dialogStack.Count - 1];
            ScrollListItem item = (ScrollListItem)calendar.scrollList.ListItems[calendar.SelectedLine];
            if (item is CalendarDialogList)
                navigateToCalendarList();
            else if (item is CalenderDialogAddEvents)
                navigateToCalendarAddEvents();
            else if (item is CalendarDialogRemoveEvents)
                navigateToCalendarRemoveEvents();
        }
        public void navigateToCalendarList()
        {
            navigateStart();
            CalendarListDialogList calendarList = new CalendarListDialogList();

            calendarList.Selected += navigateToGrandPrix;
            dialogStack.Add(calendarList);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToGrandPrix(object sender, System.EventArgs e)
        {
            navigateStart();

            CalendarListDialogList calendarList = (CalendarListDialogList)dialogStack[this.dialogStack.Count - 1];
            GrandPrix gp = new GrandPrix(calendarList.SelectedLine + 1);
            dialogStack.Add(gp);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToCalendarAddEvents()
        {
            navigateStart();

            CalendarAddEvents addEvents = new CalendarAddEvents();
            dialogStack.Add(addEvents);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToCalendarRemoveEvents()
        {
            navigateStart();

            CalendarRemoveEvents removeEvents = new CalendarRemoveEvents();
            dialogStack.Add(removeEvents);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToResult()
        {
            navigateStart();

            // Reached through the menu action bound by menuItemResults, so the top dialog must be
            // a GrandPrix when that action runs.
            GrandPrix gp = (GrandPrix)dialogStack[this.dialogStack.Count - 1];
            Result result = new Result(gp.nGPNr);
            result.Selected += navigateToResultDriversList;
            dialogStack.Add(result);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToResultDriversList(object sender, System.EventArgs e)
        {
            Result result = (Result)dialogStack[this.dialogStack.Count - 1];

            // The driver picker opens only while the race is not marked finished. When it is
            // finished, nothing changes, and navigateStart is not called, so the timer keeps
            // running.
            if(Common.Instance.ResultData.finished[result.nGPNo-1]==false)
            {
                navigateStart();

                ResultDrivers drivers = new ResultDrivers();
                drivers.Selected += navigateToResultDriver;
                dialogStack.Add(drivers);

                setFormMenuItems();
                navigateNowForward();
            }
        }

        public void navigateToResultDriver(object sender, System.EventArgs e)
        {
            // The picker is on top and the Result page it was opened from sits directly below it.
            Result result = (Result)dialogStack[this.dialogStack.Count - 2];
            ResultDrivers drivers = (ResultDrivers)dialogStack[this.dialogStack.Count - 1];
            if (result.SelectedLine == 0)
            {
                if (drivers.SelectedLine == 0)
                    Common.Instance.ResultData.poles[result.nGPNo - 1] = 0;
                else
                {
                    int driver = System.Int32.Parse(Common.Instance.DriverData.info[drivers.SelectedLine - 1, (int)DriverData.fld.drivernr]);
                    Common.Instance.ResultData.poles[result.nGPNo - 1] = driver;
                }
            }
            else
            {
                if (drivers.SelectedLine == 0)
                    Common.Instance.ResultData.results[result.nGPNo - 1, result.SelectedLine - 1] = 0;
                else
                {
                    int driver = System.Int32.Parse(Common.Instance.DriverData.info[drivers.SelectedLine - 1, (int)DriverData.fld.drivernr]);
                    Common.Instance.ResultData.results[result.nGPNo - 1, result.SelectedLine - 1] = driver;
                }
            }
            // Pops the picker so the Result page shows again with the new entry.
            navigateBack();


        }

        //********************
        // Drivers dialogen
        //********************

        public void navigateToDriversList()
        {
            navigateStart();

            Drivers drivers = new Drivers();
            drivers.Selected += navigateToDriver;
            dialogStack.Add(drivers);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToDriver(object sender, EventArgs e)
        {
            navigateStart();

            Drivers drivers = (Drivers)dialogStack[this.dialogStack.Count - 1];
            // The list item carries its own driver number, so the Driver page does not depend on
            // the line position.
            DriversListDialogListItem driver = (DriversListDialogListItem)drivers.scrollList.ListItems[drivers.SelectedLine];
            Driver driverdialog = new Driver(driver.nDriverNr);
            dialogStack.Add(driverdialog);

            setFormMenuItems();
            navigateNowForward();

        }

        //********************
        // Teams dialogen
        //********************

        public void navigateToTeamsList()
        {
            navigateStart();

            Teams teams = new Teams();
            teams.Selected += navigateToTeam;
            dialogStack.Add(teams);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToTeam(object sender, EventArgs e)
        {
            navigateStart();

            Teams teams = (Teams)dialogStack[this.dialogStack.Count - 1];
            Team team = new Team(teams.SelectedLine + 1);
            dialogStack.Add(team);

            setFormMenuItems();
            navigateNowForward();
        }

        //********************
        // Auto dialogen
        //********************

        public void navigateToCarsList()
        {
            navigateStart();

            Cars cars = new Cars();
            cars.Selected += navigateToCar;
            dialogStack.Add(cars);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToCar(object sender, EventArgs e)
        {
            navigateStart();

            Cars cars = (Cars)dialogStack[this.dialogStack.Count - 1];
            CarsListDialogListItem driver = (CarsListDialogListItem)cars.scrollList.ListItems[cars.SelectedLine];
            // The car list opens the same Driver page as the driver list, keyed by the item's
            // driver number.
            Driver driverdialog = new Driver(driver.nDriverNr);
            dialogStack.Add(driverdialog);

            setFormMenuItems();
            navigateNowForward();
        }

        //********************
        // Kampioenschap dialogen
        //********************

        public void navigateToChampionList()
        {
            navigateStart();

            Champions ch = new Champions();
            ch.Selected += ChampionListOnSelect;
            dialogStack.Add(ch);

            setFormMenuItems();
            navigateNowForward();
        }

        private void ChampionListOnSelect(object sender, EventArgs e)
        {
            Champions champions = (Champions)dialogStack[this.dialogStack.Count - 1];
            ScrollListItem item = (ScrollListItem)champions.scrollList.ListItems[champions.SelectedLine];
            if (item is ChampionsDialogDrivers)
                navigateToChampionsDriversList();
            else if (item is ChampionsDialogTeams)
                navigateToChampionsTeamsList();
        }
        
        public void navigateToChampionsDriversList()
        {
            navigateStart();
            ChampionsDrivers championsDrivers = new ChampionsDrivers();
            championsDrivers.Selected += navigateToChampionsDriver;

            dialogStack.Add(championsDrivers);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToChampionsDriver(object sender, System.EventArgs e)
        {
            navigateStart();

            ChampionsDrivers championsDrivers = (ChampionsDrivers)dialogStack[this.dialogStack.Count - 1];
            // The selected line is mapped through drivers[line].nIndex to a DriverData row, rather
            // than used as a row directly. The driver number is then parsed from that row's text.
            Driver driverdialog = new Driver(System.Int32.Parse(Common.Instance.DriverData.info[championsDrivers.drivers[championsDrivers.SelectedLine].nIndex, (int)DriverData.fld.drivernr]));
            dialogStack.Add(driverdialog);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToChampionsTeamsList()
        {
            navigateStart();
            ChampionsTeams championsTeams = new ChampionsTeams();
            championsTeams.Selected += navigateToChampionsTeam;
            dialogStack.Add(championsTeams);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToChampionsTeam(object sender, System.EventArgs e)
        {
            navigateStart();

            ChampionsTeams championsTeams = (ChampionsTeams)dialogStack[this.dialogStack.Count - 1];
            // nIndex is zero-based, and one is added because Team takes a one-based number.
            Team team = new Team(championsTeams.teams[championsTeams.SelectedLine].nIndex + 1);
            dialogStack.Add(team);

            setFormMenuItems();
            navigateNowForward();
        }

        //********************
        // Over dialogen
        //********************


        public void navigateToAbout()
        {
            navigateStart();
            About about = new About();

            dialogStack.Add(about);

            setFormMenuItems();
            navigateNowForward();
        }

        //********************
        // Instellingen dialogen
        //********************

        public void navigateToSettings()
        {
            navigateStart();
            Settings settings = new Settings();
            dialogStack.Add(settings);
            settings.Selected += SettingsOnSelect;


            setFormMenuItems();
            navigateNowForward();
        }

        private void SettingsOnSelect(object sender, EventArgs e)
        {
            Settings settings = (Settings)dialogStack[this.dialogStack.Count - 1];
            ScrollListItem item = (ScrollListItem)settings.scrollList.ListItems[settings.SelectedLine];
            if (item is SettingsDialogLanguage)
                navigateToSettingLanguageList();
            else if (item is SettingsDialogUISensitivity)
                navigateToSettingUISensitivityList();
        }

        public void navigateToSettingLanguageList()
        {
            navigateStart();
            SettingDialogLanguage languageList = new SettingDialogLanguage();
            languageList.Selected += navigateToSettingLanguageItem;
            dialogStack.Add(languageList);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToSettingLanguageItem(object sender, EventArgs e)
        {
            // The list is read from the sender rather than from the stack top.
            int index = ((DialogList)sender).SelectedLine;
            string language_code = ((SettingLanguageListItem)(((DialogList)sender).scrollList.ListItems[index])).strLangCode;
            // The language is applied before navigateBack, so the setFormMenuItems call inside
            // navigateBack already translates the labels in the new language. The choice is then
            // saved to the config.
            Common.Instance.Language.setLanguage(language_code);

            Common.Instance.Config.SaveLanguage(language_code);

           
            navigateBack();
        }

        public void navigateToSettingUISensitivityList()
        {
            navigateStart();
            SettingDialogUISensitivity sensitivityList = new SettingDialogUISensitivity();
            sensitivityList.Selected += navigateToSettingUISensitivityItem;
            dialogStack.Add(sensitivityList);

            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToSettingUISensitivityItem(object sender, EventArgs e)
        {
            int index = ((DialogList)sender).SelectedLine;
            int sensitivity = ((SettingUISensitivityListItem)(((DialogList)sender).scrollList.ListItems[index])).nSensitivity;

            // The new value takes effect in memory at once and is then saved to the config.
            Common.Instance.UISensitivity = sensitivity;

            Common.Instance.Config.SaveUISencitivity(sensitivity);

            navigateBack();
        }


        //********************
        // Update dialogen
        //********************

        public void navigateToUpdate()
        {
            navigateStart();

            Update update = new Update();

            dialogStack.Add(update);
            setFormMenuItems();
            navigateNowForward();
        }

        public void navigateToNextRace()
        {
            navigateStart();

            int difference = 0;
            int gp_number = Common.Instance.GPData.NextRace(ref difference);

            // NextRace returns a zero-based row, and one is added for GrandPrix's one-based race
            // number.
            GrandPrix gp = new GrandPrix(gp_number+1);
            dialogStack.Add(gp);

            setFormMenuItems();
            navigateNowForward();

        }


        // **************************

        public void menuItemNothing(Dialog dlg, Dialog.MenuItem nMenu)
        {
            // Only the resource key is stored here. setFormMenuItems translates it when this
            // dialog becomes the top.
            setMenuItem(dlg, nMenu, "strNothing", navigateNothing);
        }

        public void menuItemBack(Dialog dlg, Dialog.MenuItem nMenu)
        {
            setMenuItem(dlg, nMenu, "strBack", navigateBack);
        }

        public void menuItemAbout(Dialog dlg, Dialog.MenuItem nMenu)
        {
            setMenuItem(dlg, nMenu, "strAbout", navigateToAbout);
        }

        public void menuItemResults(Dialog dlg, Dialog.MenuItem nMenu)
        {
            setMenuItem(dlg, nMenu, "strResults", navigateToResult);
        }

        public void menuItemClose(Dialog dlg, Dialog.MenuItem nMenu)
        {
            setMenuItem(dlg, nMenu, "strExit", navigateClose);
        }

        public void menuItemVisitSite(Dialog dlg, Dialog.MenuItem nMenu)
        {
            setMenuItem(dlg, nMenu, "strWWW", navigateToSite);
        }

        public void menuItemDownloadCAB(Dialog dlg, Dialog.MenuItem nMenu)
        {
            setMenuItem(dlg, nMenu, "strCAB", navigateToCAB);
        }

        public void menuItemUpdate(Dialog dlg, Dialog.MenuItem nMenu)
        {
            setMenuItem(dlg, nMenu, "strUpdate", navigateToUpdate);
        }

        private void MainForm_Closing(object sender, CancelEventArgs e)
        {
            // Before ending application, store the result data
            Common.Instance.ResultData.SaveResults(Common.Instance.Config.strBaseKey);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every form event to its handler. The two soft-key labels stay empty until
        /// MainForm_Load calls setFormMenuItems.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu = new MainMenu();
            this.leftMenuItem = new MenuItem();
            this.rightMenuItem = new MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.Add(this.leftMenuItem);
            this.mainMenu.MenuItems.Add(this.rightMenuItem);
            // 
            // leftMenuItem
            // 
            this.leftMenuItem.Text = "";
            this.leftMenuItem.Click += new EventHandler(this.leftMenuItem_Click);
            // 
            // rightMenuItem
            // 
            this.rightMenuItem.Text = "";
            this.rightMenuItem.Click += new EventHandler(this.rightMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(240, 268);
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "F1 2010 Mobile";
            this.Deactivate += new EventHandler(this.MainForm_Deactivate);
            this.Load += new EventHandler(this.MainForm_Load);
            this.MouseUp += new MouseEventHandler(this.MainForm_MouseUp);
            this.Activated += new EventHandler(this.MainForm_Activated);
            this.MouseDown += new MouseEventHandler(this.MainForm_MouseDown);
            this.Closing += new CancelEventHandler(this.MainForm_Closing);
            this.KeyUp += new KeyEventHandler(this.MainForm_KeyUp);
            this.Resize += new EventHandler(this.MainForm_Resize);
            this.MouseMove += new MouseEventHandler(this.MainForm_MouseMove);
            this.KeyDown += new KeyEventHandler(this.MainForm_KeyDown);
            this.ResumeLayout(false);
        }

    }
}
