/*
 * Drives the main window through its menus, tool bars and dialogs, with the simulated robot
 * connected, and checks what reaches the robot and what the window then shows. Controls, tool
 * strip items and menu items are looked up by name with Find, which also searches inside tool
 * strips and their drop-down menus. Modal boxes and dialogs are answered by registering a
 * WhenShown action before the click that opens them, since that click does not return until the
 * box closes. Menus are opened with Open before an item is checked or clicked, so their
 * DropDownOpening handlers set the items up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RoombaControllerUI.Tests
{
    /// <summary>
    /// The program's main window, used as a person would, with the simulated robot on the line.
    /// Controls are found by their designer names.
    /// </summary>
    public class RoombaControllerUITests : RobotTestBase
    {
        /// <summary>
        /// A new window for each test; Dispose closes it through File &gt; Exit.
        /// </summary>
        private readonly RoombaControllerUI m_form = new RoombaControllerUI();

        public RoombaControllerUITests()
        {
            m_form.Show();
            Pump(50);
        }

        public override void Dispose()
        {
            // An enabled close button means the window is still connected, and disconnecting then
            // asks for confirmation in a "Disconnect" box.
            if (Find<ToolStripButton>(m_form, "m_closeToolButton").Enabled)
                WhenShown("Disconnect", delegate(Form box) { ClickButton(box, "OK"); });
            Find<ToolStripMenuItem>(m_form, "m_fileExitMenu").PerformClick();
            base.Dispose();
        }

        [Fact]
        public void TheToolBarConnectsAndAWrongPortShowsTheErrorAndStaysClosed()
        {
            string title = null;
            // Registered before Connect, because the error box is modal and the click that shows
            // it does not return until the box is closed.
            WhenShown("Open Port Error", delegate(Form box) { title = box.Text; ClickButton(box, "OK"); });
            Connect(Robot.PortName + "-missing");

            Assert.Equal("Open Port Error", title);
            // The Control menu stays disabled after a failed open, as it is before any connection.
            Assert.False(Find<ToolStripMenuItem>(m_form, "m_controlMenu").Enabled);

            Connect(Robot.PortName);
            WaitFor(delegate { return Robot.Leds[0] != 0; });

            Assert.Equal("safe", Robot.Mode);
            Assert.Equal(new byte[] { 0x20, 0, 255 }, Robot.Leds);
            Assert.True(Find<ToolStripMenuItem>(m_form, "m_controlMenu").Enabled);
            Assert.True(Find<ToolStrip>(m_form, "m_songToolStrip").Enabled);
            Assert.False(Find<ToolStripButton>(m_form, "m_openToolButton").Enabled);
            // The status LED selector shows index 3 for the status LED the window sent on open.
            Assert.Equal(3, Find<ToolStripComboBox>(m_form, "m_statusLedSelectToolButton").SelectedIndex);
        }

        [Fact]
        public void FileConnectOpensThePortChosenInItsDialogAndDisconnectClosesIt()
        {
            WhenShown("Connect", delegate(Form dialog)
            {
                // Sets the port box in the Connect dialog; after OK the window opens that port and
                // copies the name into its tool bar port box.
                Find<ComboBox>(dialog, "m_portNameBox").Text = Robot.PortName;
                ClickButton(dialog, "OK");
            });
            Find<ToolStripMenuItem>(m_form, "m_fileConnectMenu").PerformClick();
            WaitFor(delegate { return Robot.Mode == "safe"; });

            Assert.Equal(Robot.PortName, Find<ToolStripComboBox>(m_form, "m_portNameToolBox").Text);
            Assert.True(Find<ToolStripMenuItem>(m_form, "m_fileDisconnectMenu").Enabled);

            WhenShown("Disconnect", delegate(Form box) { ClickButton(box, "OK"); });
            Find<ToolStripMenuItem>(m_form, "m_fileDisconnectMenu").PerformClick();

            Assert.True(Find<ToolStripMenuItem>(m_form, "m_fileConnectMenu").Enabled);
            // After disconnect the LED tool bars are disabled again.
            Assert.False(Find<ToolStrip>(m_form, "m_powerLedToolStrip").Enabled);
        }

        [Fact]
        public void TheLedToolBarsChangeTheRobotsLeds()
        {
            Connect(Robot.PortName);

            Find<ToolStripButton>(m_form, "m_spotLedToolButton").PerformClick();
            Find<ToolStripButton>(m_form, "m_dirtLedToolButton").PerformClick();
            Find<ToolStripComboBox>(m_form, "m_statusLedSelectToolButton").SelectedIndex = 2;
            Find<ToolStripComboBox>(m_form, "m_powerLedColorToolButton").SelectedIndex = 2;
            Find<ToolStripComboBox>(m_form, "m_powerLedIntensityToolButton").SelectedIndex = 1;
            // The intensity is set last, so its value of 64 in the third byte shows that all five
            // changes have reached the robot.
            WaitFor(delegate { return Robot.Leds[2] == 64; });

            // Spot and dirt LEDs with status index 2 give 0x39 in the first byte; power colour
            // index 2 gives 255, and intensity index 1 gives 64.
            Assert.Equal(new byte[] { 0x39, 255, 64 }, Robot.Leds);
        }

        [Fact]
        public void TheControlMenusChangeTheRobotsLedsAndMotors()
        {
            Connect(Robot.PortName);

            Choose("m_controlMenu", "m_controlButtonLedsMenu", "m_controlButtonLedsMaxMenu");
            Choose("m_controlMenu", "m_controlStatusMenu", "m_controlStatusRedMenu");
            Choose("m_controlMenu", "m_controlPowerMenu", "m_controlPowerLedColorMenu", "m_controlPowerLedColorAmberMenu");
            Choose("m_controlMenu", "m_controlPowerMenu", "m_controlPowerLedIntensityMenu", "m_controlPowerLedIntensityMedMenu");
            Choose("m_controlMenu", "m_controlMotorsMenu", "m_controlMotorsSideBrushMenu");
            // The side brush alone is motor bit 0x01; medium intensity gives 128 in the third
            // byte.
            WaitFor(delegate { return Robot.Motors == 0x01 && Robot.Leds[2] == 128; });

            Assert.Equal(new byte[] { 0x12, 128, 128 }, Robot.Leds);
            // The tool bar buttons follow choices made from the menus.
            Assert.True(Find<ToolStripButton>(m_form, "m_sideBrushToolButton").Checked);
            Assert.True(Find<ToolStripButton>(m_form, "m_maxLedToolButton").Checked);
        }

        [Fact]
        public void TheMotorToolBarSwitchesTheMotors()
        {
            Connect(Robot.PortName);

            Find<ToolStripButton>(m_form, "m_mainBrushToolButton").PerformClick();
            Find<ToolStripButton>(m_form, "m_vacuumToolButton").PerformClick();
            // Main brush and vacuum together give 0x06; a second click on the main brush clears
            // its bit and leaves the vacuum's 0x02.
            WaitFor(delegate { return Robot.Motors == 0x06; });
            Find<ToolStripButton>(m_form, "m_mainBrushToolButton").PerformClick();
            WaitFor(delegate { return Robot.Motors == 0x02; });

            // Opening the menus runs their DropDownOpening handlers, which set the check marks
            // checked below.
            Open("m_controlMenu", "m_controlMotorsMenu");
            Assert.True(Find<ToolStripMenuItem>(m_form, "m_controlMotorsVacuumMenu").Checked);
            Assert.False(Find<ToolStripMenuItem>(m_form, "m_controlMotorsMainBrushMenu").Checked);
        }

        [Fact]
        public void TheStatusWindowFollowsTheSensors()
        {
            Connect(Robot.PortName);
            Choose("m_viewMenu", "m_viewWindowsMenu", "m_viewWindowsStatusMenu");
            // The menu item's Tag holds the status window that it shows.
            Form status = (Form)Find<ToolStripMenuItem>(m_form, "m_viewWindowsStatusMenu").Tag;

            Robot.Set("bumps", 0x04);
            Robot.Set("dirt-left", 5);
            Robot.Set("buttons", 0x02);
            Robot.Set("remote", 130);
            Robot.Set("distance", 50);
            Robot.Set("voltage", 15000);
            Robot.Set("temperature", -2);
            // The voltage text is waited on as the sign that a poll has reached the status window.
            WaitFor(delegate { return Find<TextBox>(status, "m_voltText").Text == "15000"; });

            Assert.True(status.Visible);
            // Bumps 0x04 marks the right wheel drop in red while the left bump stays unmarked, and
            // buttons 0x02 marks the clean button.
            Assert.Equal(Color.Red, Find<Label>(status, "m_dropRightLabel").ForeColor);
            Assert.Equal(Color.Red, Find<Label>(status, "m_dirtLeftLabel").ForeColor);
            Assert.Equal(Color.Red, Find<Label>(status, "m_cleanButtonLabel").ForeColor);
            Assert.NotEqual(Color.Red, Find<Label>(status, "m_bumpLeftLabel").ForeColor);
            Assert.Equal("130", Find<TextBox>(status, "m_opCodeText").Text);
            Assert.Equal("50", Find<TextBox>(status, "m_distanceText").Text);
            Assert.Equal("-2", Find<TextBox>(status, "m_tempText").Text);
            Assert.Equal("Safe", Find<TextBox>(status, "m_modeText").Text);

            Robot.Set("buttons", 0);
            // Setting the buttons back to 0 clears the red mark on the next poll.
            WaitFor(delegate { return Find<Label>(status, "m_cleanButtonLabel").ForeColor != Color.Red; });
        }

        [Fact]
        public void OvercurrentsAndEmergencyStopsShowOnTheStatusBar()
        {
            Connect(Robot.PortName);
            ToolStripStatusLabel stopBar = Find<ToolStripStatusLabel>(m_form, "m_emergencyStopStatusBar");
            ToolStripStatusLabel overCurrentBar = Find<ToolStripStatusLabel>(m_form, "m_overCurrentStatusBar");

            Robot.Set("cliff-front-left", 1);
            // With the window's own settings a front cliff causes a stop, shown on the status bar.
            WaitFor(delegate { return stopBar.Text == "Emergency Stop: Cliff"; });
            Robot.Set("overcurrents", 0x02);
            WaitFor(delegate { return overCurrentBar.Text == "Overcurrent Detected."; });

            Assert.Equal("Emergency Stop: Cliff", stopBar.Text);
            // Only one stop: the overcurrent shows its own text but stops nothing further.
            Assert.Equal(1, Robot.Stops);
        }

        [Fact]
        public void AddSongAddsASongThatPlaysFromTheToolBar()
        {
            Connect(Robot.PortName);
            int songs = -1;
            // The editor is modal, so everything in it is done from this action while PerformClick
            // below waits.
            WhenShown("Songs", delegate(Form editor)
            {
                // The first notes hold a word where a number belongs; Add rejects them with an
                // "Add Song" box, which must be registered before that click, and the list stays
                // empty.
                WhenShown("Add Song", delegate(Form box) { ClickButton(box, "OK"); });
                Find<TextBox>(editor, "m_nameText").Text = "scale";
                Find<TextBox>(editor, "m_notesText").Text = "60 16 62 sixteen";
                ClickButton(editor, "Add");
                // Notes split by a comma as well as by spaces are accepted, so the one song in the
                // list holds 60, 16, 62, 16.
                Find<TextBox>(editor, "m_notesText").Text = "60 16, 62 16";
                ClickButton(editor, "Add");
                songs = Find<ListBox>(editor, "m_songList").Items.Count;
                ClickButton(editor, "Close");
            });
            Find<ToolStripButton>(m_form, "m_addSongToolButton").PerformClick();
            Assert.Equal(1, songs);

            ToolStripComboBox songBox = Find<ToolStripComboBox>(m_form, "m_selectSongToolButton");
            Assert.Equal(1, songBox.Items.Count);
            songBox.SelectedIndex = 0;
            Find<ToolStripButton>(m_form, "m_playSongToolButton").PerformClick();
            WaitFor(delegate { return Robot.PlayedSong != null; });

            Assert.Equal("scale", songBox.Text);
            Assert.Equal(new byte[] { 60, 16, 62, 16 }, Robot.PlayedSong);
        }

        [Fact]
        public void ASongChosenFromThePlaySongMenuPlays()
        {
            Connect(Robot.PortName);
            AddSong("low", "48 32");
            AddSong("high", "84 8 86 8");
            Assert.Equal(2, Find<ToolStripComboBox>(m_form, "m_selectSongToolButton").Items.Count);

            Open("m_controlMenu", "m_controlSongsMenu", "m_controlSongsPlayMenu");
            // The play menu lists the songs in the order they were added, so item 1 is "high".
            Find<ToolStripMenuItem>(m_form, "m_controlSongsPlayMenu").DropDownItems[1].PerformClick();
            WaitFor(delegate { return Robot.PlayedSong != null; });

            Assert.Equal(new byte[] { 84, 8, 86, 8 }, Robot.PlayedSong);
        }

        [Fact]
        public void TheStatusWindowClosedByTheUserOpensAgainFromTheMenu()
        {
            ToolStripMenuItem menu = Find<ToolStripMenuItem>(m_form, "m_viewWindowsStatusMenu");
            // The same form object is checked before and after closing, so choosing the menu again
            // shows that object and not a new one.
            Form status = (Form)menu.Tag;
            Choose("m_viewMenu", "m_viewWindowsMenu", "m_viewWindowsStatusMenu");
            Assert.True(status.Visible);

            status.Close();
            // Lets the close be handled before Visible is checked.
            Pump(50);
            Assert.False(status.Visible);

            Choose("m_viewMenu", "m_viewWindowsMenu", "m_viewWindowsStatusMenu");
            Assert.True(status.Visible);
        }

        [Fact]
        public void ViewToolbarsHidesAToolBar()
        {
            Choose("m_viewMenu", "m_viewToolbarsMenu", "m_viewToolbarsSongsMenu");

            Assert.False(Find<ToolStrip>(m_form, "m_songToolStrip").Visible);
        }

        [Fact]
        public void ViewOptionsOpensItsDialogAndItCloses()
        {
            bool shown = false;
            WhenShown("Options", delegate(Form dialog) { shown = true; ClickButton(dialog, "OK"); });
            Find<ToolStripMenuItem>(m_form, "m_viewOptionsMenu").PerformClick();

            Assert.True(shown);
        }

        /// <summary>
        /// Adds one song through Control > Songs > Add and its editor.
        /// </summary>
        private void AddSong(string name, string notes)
        {
            WhenShown("Songs", delegate(Form editor)
            {
                Find<TextBox>(editor, "m_nameText").Text = name;
                Find<TextBox>(editor, "m_notesText").Text = notes;
                ClickButton(editor, "Add");
                ClickButton(editor, "Close");
            });
            Find<ToolStripMenuItem>(m_form, "m_controlSongsAddMenu").PerformClick();
        }

        private void Connect(string port)
        {
            Find<ToolStripComboBox>(m_form, "m_portNameToolBox").Text = port;
            Find<ToolStripButton>(m_form, "m_openToolButton").PerformClick();
        }

        /// <summary>
        /// Opens each menu on the path, as a click on it does, so its DropDownOpening handler runs.
        /// </summary>
        private void Open(params string[] path)
        {
            // Each name is looked up across the whole window, so the path names the menus in the
            // order they open, outermost first.
            foreach (string name in path)
                Find<ToolStripMenuItem>(m_form, name).ShowDropDown();
        }

        /// <summary>
        /// Opens the menus on the path, then clicks its last item.
        /// </summary>
        private void Choose(params string[] path)
        {
            // Every name but the last is a menu to open; the last is the item clicked. With a
            // single name nothing is opened first.
            string[] menus = new string[path.Length - 1];
            Array.Copy(path, menus, menus.Length);
            Open(menus);
            Find<ToolStripMenuItem>(m_form, path[path.Length - 1]).PerformClick();
        }

        private static T Find<T>(Control parent, string name) where T : class
        {
            // Controls.Find with true searches all nested controls, but items inside tool strips
            // are not controls, so they need the walk below.
            Control[] controls = parent.Controls.Find(name, true);
            if (controls.Length > 0)
                return controls[0] as T;

            foreach (Control child in parent.Controls)
            {
                // Tool strips are searched by item through FindItem; any other child is searched
                // again with Find, which reaches tool strips inside containers.
                T found = child is ToolStrip ? FindItem<T>(((ToolStrip)child).Items, name) : Find<T>(child, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Searches the menus too, which Mono's ToolStripItemCollection.Find leaves out.
        /// </summary>
        private static T FindItem<T>(ToolStripItemCollection items, string name) where T : class
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripDropDownItem menu = item as ToolStripDropDownItem;
                // Depth first: an item with the wanted name is returned, and otherwise a drop-down
                // item's own items are searched before the next item.
                T found = item.Name == name ? item as T : menu != null ? FindItem<T>(menu.DropDownItems, name) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        private static void ClickButton(Form form, string text)
        {
            // Only the form's direct controls are checked, and the first button with matching text
            // is clicked.
            foreach (Control control in form.Controls)
            {
                if (control is Button && control.Text == text)
                {
                    ((Button)control).PerformClick();
                    return;
                }
            }
            // Fails the test so that a dialog laid out differently shows up clearly, instead of
            // the click being silently lost.
            Assert.Fail("No button " + text + " on " + form.Text);
        }

        /// <summary>
        /// Once a window with this title shows, runs the action on it from a timer on this thread,
        /// so a modal dialog can be answered while it blocks the caller.
        /// </summary>
        private static void WhenShown(string title, Action<Form> action)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            // The timer keeps ticking every 50 ms until a visible window with this exact title is
            // open.
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Text == title && form.Visible)
                    {
                        // The timer is disposed before the action runs, so the action runs only
                        // once, even while the action itself waits on a modal box, and can
                        // register its own WhenShown.
                        timer.Dispose();
                        action(form);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
