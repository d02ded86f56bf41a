/*
 * Connects a RoombaController component to menus, tool strips and a status bar so the user can
 * open a serial port and set the robot's LEDs, motors and songs. Each control writes straight to a
 * property or method on m_roomba, and the controller's events write state back into the tool strip
 * controls. UpdateEnabledControls sets which controls are enabled from m_roomba.IsOpen; it runs
 * after construction, after a successful open and after a confirmed close. Menu check marks are
 * not kept current: each drop-down reads them from the controller in its DropDownOpening handler
 * just before it shows. Tag links View items to the strip or window they toggle, and Play Song
 * items to their Song.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IRobot.Automation;


namespace RoombaControllerUI
{
    public partial class RoombaControllerUI : Form
    {
        /// <summary>
        /// Builds the designer controls and then adds what the designer does not hold: the status
        /// window and the Tag links. The View handlers look up their target only through Tag and do
        /// nothing when it is null, so these links must be set before those menus are used.
        /// </summary>
        public RoombaControllerUI()
        {
            InitializeComponent();
            // Mono lays out a tool strip in a side panel across rather than down, and the panel
            // then grows over the menu and the top tool bars, so these two are set to stack down.
            m_buttonLedsToolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            m_motorStatusToolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;

            // Sets the connection controls and the robot controls to match the controller's open
            // state before the form is first shown.
            UpdateEnabledControls();

            // The status window gets this same controller instance and is created once here.
            // Hiding and showing it later reuses this object.
            m_statusForm = new StatusDialog(m_roomba);

            // Each Tool Bars item carries the ToolStrip it shows or hides, which lets one pair of
            // handlers serve all six items.
            m_viewToolbarsButtonLedsMenu.Tag = m_buttonLedsToolStrip;
            m_viewToolbarsConnectionMenu.Tag = m_connectionToolStrip;
            m_viewToolbarsMotorsMenu.Tag = m_motorStatusToolStrip;
            m_viewToolbarsPowerMenu.Tag = m_powerLedToolStrip;
            m_viewToolbarsSongsMenu.Tag = m_songToolStrip;
            m_viewToolbarsStatusLedMenu.Tag = m_statusLedToolStrip;

            // The Windows item carries the status form itself, and m_viewWindowsMenu_ItemClick
            // shows or hides it through this Tag.
            m_viewWindowsStatusMenu.Tag = m_statusForm;
        }

        /// <summary>
        /// Only RoombaException is caught. It is reported, and the return skips the refresh calls,
        /// so the controls stay disabled. Any other exception passes to the caller. On success the
        /// controls are enabled first, and then the LED and song tool strips are loaded from the
        /// controller.
        /// </summary>
        private void OpenPort()
        {
            try
            {
                m_roomba.Open();
            }
            catch (RoombaException e)
            {
                MessageBox.Show(this,
                    string.Format("There was an error opening the roomba device: {0}", e.Message),
                    "Open Port Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            UpdateEnabledControls();
            UpdateLedToolbars();
            UpdateSongList();
        }

        /// <summary>
        /// Does nothing when the port is not open or when the user cancels the prompt. The LED and
        /// song strips keep their last values and are only disabled.
        /// </summary>
        private void ClosePort()
        {
            if (m_roomba.IsOpen
                && DialogResult.OK == MessageBox.Show(this,
                    "You are about to close your connection to the roomba, are you sure?",
                    "Disconnect",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information)
                )
            {
                m_roomba.Close();
                UpdateEnabledControls();
            }
        }

        /// <summary>
        /// The Open button, port box and Connect item are always in the opposite state to the Close
        /// button, Disconnect item, Control menu and the five robot tool strips. The user can reach
        /// only one of the two sets at a time.
        /// </summary>
        private void UpdateEnabledControls()
        {
            bool isOpen = m_roomba.IsOpen;

            m_openToolButton.Enabled = !isOpen;
            m_portNameToolBox.Enabled = !isOpen;
            m_closeToolButton.Enabled = isOpen;

            m_songToolStrip.Enabled = isOpen;
            m_powerLedToolStrip.Enabled = isOpen;
            m_statusLedToolStrip.Enabled = isOpen;
            m_buttonLedsToolStrip.Enabled = isOpen;
            m_motorStatusToolStrip.Enabled = isOpen;
            m_controlMenu.Enabled = isOpen;

            m_fileConnectMenu.Enabled = !isOpen;
            m_fileDisconnectMenu.Enabled = isOpen;
        }

        /// <summary>
        /// Copies the controller's LED state into the tool strip controls. Assigning Checked or
        /// SelectedIndex raises CheckedChanged or SelectedIndexChanged when the value changes, and
        /// those handlers assign the same value back to m_roomba.
        /// </summary>
        private void UpdateLedToolbars()
        {
            m_maxLedToolButton.Checked = m_roomba.MaxLed;
            m_cleanLedToolButton.Checked = m_roomba.CleanLed;
            m_dirtLedToolButton.Checked = m_roomba.DirtDetectedLed;
            m_spotLedToolButton.Checked = m_roomba.SpotLed;

            // Indices follow the combo item order Green, Amber, Red. For example, Red selects 2,
            // and any value not listed falls to 0 and shows Green.
            switch (m_roomba.PowerLedColor)
            {
                case PowerLedColor.Amber:
                    m_powerLedColorToolButton.SelectedIndex = 1;
                    break;
                case PowerLedColor.Green:
                default:
                    m_powerLedColorToolButton.SelectedIndex = 0;
                    break;
                case PowerLedColor.Red:
                    m_powerLedColorToolButton.SelectedIndex = 2;
                    break;
            }

            // The four combo items Off, Low, Med and Max match these cases in order as 0 to 3. Any
            // other value shows Off.
            switch (m_roomba.PowerLedIntensity)
            {
                case PowerLedIntensity.Off:
                default:
                    m_powerLedIntensityToolButton.SelectedIndex = 0;
                    break;
                case PowerLedIntensity.Low:
                    m_powerLedIntensityToolButton.SelectedIndex = 1;
                    break;
                case PowerLedIntensity.Medium:
                    m_powerLedIntensityToolButton.SelectedIndex = 2;
                    break;
                case PowerLedIntensity.Maximum:
                    m_powerLedIntensityToolButton.SelectedIndex = 3;
                    break;
            }

            // The combo order is Off, Red, Amber, Green, so Green maps to 3 and Red to 1. This
            // differs from the Status Led menu order of Off, Green, Amber, Red.
            switch (m_roomba.StatusLed)
            {
                case StatusLedColor.Amber:
                    m_statusLedSelectToolButton.SelectedIndex = 2;
                    break;

                case StatusLedColor.Green:
                    m_statusLedSelectToolButton.SelectedIndex = 3;
                    break;

                case StatusLedColor.Red:
                    m_statusLedSelectToolButton.SelectedIndex = 1;
                    break;

                case StatusLedColor.Off:

                default:
                    m_statusLedSelectToolButton.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// The names go into an array first so the combo box is filled by a single AddRange between
        /// BeginUpdate and EndUpdate. Item i ends up as the name of Songs[i], and
        /// m_playSongToolButton_Click depends on that order.
        /// </summary>
        private void UpdateSongList()
        {
            string[] names = new string[m_roomba.Songs.Count];

            for (int i = 0; i < names.Length; i++)
                names[i] = m_roomba.Songs[i].Name;

            m_selectSongToolButton.BeginUpdate();
            m_selectSongToolButton.Items.Clear();
            m_selectSongToolButton.Items.AddRange(names);
            m_selectSongToolButton.EndUpdate();
        }
        
        /// <summary>
        /// Sets only the controller's BaudRate. The Connect path calls it before OpenPort.
        /// </summary>
        private void SetComBaudRate(RoombaBaudRate baud)
        {
            m_roomba.BaudRate = baud;
        }

        /// <summary>
        /// Writes the name to both the controller and the port box, so the box shows a port chosen
        /// in the Connect dialog.
        /// </summary>
        private void SetComPortName(string portName)
        {
            m_roomba.PortName = portName;
            m_portNameToolBox.Text = portName;
        }

        /// <summary>
        /// Reverses the status mapping in UpdateLedToolbars: 1 is Red, 2 Amber, 3 Green and 0 Off.
        /// -1, meaning no selection, also turns the LED off.
        /// </summary>
        private void m_statusLedSelectToolButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (m_statusLedSelectToolButton.SelectedIndex)
            {
                case 1:
                    m_roomba.StatusLed = StatusLedColor.Red;
                    break;
                case 2:
                    m_roomba.StatusLed = StatusLedColor.Amber;
                    break;
                case 3:
                    m_roomba.StatusLed = StatusLedColor.Green;
                    break;

                case 0:
                case -1:
                    m_roomba.StatusLed = StatusLedColor.Off;
                    break;
            }
        }

        /// <summary>
        /// Index 0 is Green, 1 Amber and 2 Red. No selection (-1) gives Green, the same default
        /// that UpdateLedToolbars shows.
        /// </summary>
        private void m_powerLedColorToolButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (m_powerLedColorToolButton.SelectedIndex)
            {
                case 1:
                    m_roomba.PowerLedColor = PowerLedColor.Amber;
                    break;
                case 2:
                    m_roomba.PowerLedColor = PowerLedColor.Red;
                    break;

                case 0:
                case -1:
                    m_roomba.PowerLedColor = PowerLedColor.Green;
                    break;
            }
        }

        /// <summary>
        /// Index 0 to 3 maps to Off, Low, Medium and Maximum. -1 also sets Off.
        /// </summary>
        private void m_powerLedIntensityToolButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (m_powerLedIntensityToolButton.SelectedIndex)
            {
                case 1:
                    m_roomba.PowerLedIntensity = PowerLedIntensity.Low;
                    break;
                case 2:
                    m_roomba.PowerLedIntensity = PowerLedIntensity.Medium;
                    break;
                case 3:
                    m_roomba.PowerLedIntensity = PowerLedIntensity.Maximum;
                    break;

                case 0:
                case -1:
                    m_roomba.PowerLedIntensity = PowerLedIntensity.Off;
                    break;
            }
        }

        /// <summary>
        /// Opens with the typed port name but keeps the current baud rate: the designer's 57600, or
        /// the rate from the last Connect dialog.
        /// </summary>
        private void m_openToolButton_Click(object sender, EventArgs e)
        {
            SetComPortName(m_portNameToolBox.Text);
            OpenPort();
        }

        private void m_closeToolButton_Click(object sender, EventArgs e)
        {
            ClosePort();
        }

        /// <summary>
        /// Takes both the port name and the baud rate from the dialog. When the dialog is
        /// cancelled, neither the controller nor the port box changes.
        /// </summary>
        private void m_fileConnectMenu_Click(object sender, EventArgs e)
        {
            SelectComPortDialog dialog = new SelectComPortDialog();

            if (DialogResult.OK == dialog.ShowDialog(this))
            {
                SetComPortName(dialog.PortName);
                SetComBaudRate(dialog.BaudRate);
                OpenPort();
            }

            // A dialog shown with ShowDialog is only hidden when it closes, so it is released here.
            dialog.Dispose();
        }

        private void m_fileDisconnectMenu_Click(object sender, EventArgs e)
        {
            ClosePort();
        }

        /// <summary>
        /// ClosePort asks for confirmation and may leave the port open, but Close runs whichever
        /// answer is given.
        /// </summary>
        private void m_fileExitMenu_Click(object sender, EventArgs e)
        {
            ClosePort();
            this.Close();
        }

        private void m_viewOptionsMenu_Click(object sender, EventArgs e)
        {
            OptionsDialog dialog = new OptionsDialog();
            dialog.ShowDialog(this);
        }

        /// <summary>
        /// A single controller event refreshes every LED control, not only the one that changed.
        /// </summary>
        private void m_roomba_LedStatusChanged(object sender, EventArgs e)
        {
            UpdateLedToolbars();
        }

        /// <summary>
        /// Each of these six motor events sets a tool button's Checked. A change raises that
        /// button's CheckedChanged, which passes the same value back to the controller's Enable
        /// method.
        /// </summary>
        private void m_roomba_MainBrushDisabled(object sender, EventArgs e)
        {
            m_mainBrushToolButton.Checked = false;
        }

        private void m_roomba_MainBrushEnabled(object sender, EventArgs e)
        {
            m_mainBrushToolButton.Checked = true;
        }

        private void m_roomba_SideBrushDisabled(object sender, EventArgs e)
        {
            m_sideBrushToolButton.Checked = false;
        }

        private void m_roomba_SideBrushEnabled(object sender, EventArgs e)
        {
            m_sideBrushToolButton.Checked = true;
        }

        private void m_roomba_VacuumDisabled(object sender, EventArgs e)
        {
            m_vacuumToolButton.Checked = false;
        }

        private void m_roomba_VacuumEnabled(object sender, EventArgs e)
        {
            m_vacuumToolButton.Checked = true;
        }

        /// <summary>
        /// The label is set only when the new state holds some overcurrent. A later change back to
        /// None leaves the earlier text in place.
        /// </summary>
        private void m_roomba_MotorOverCurrentsChanged(object sender, MotorStateChangedEventArgs e)
        {
            if(e.New != MotorState.None)
                m_overCurrentStatusBar.Text = "Overcurrent Detected.";
        }

        /// <summary>
        /// These items have no CheckOnClick. The choice goes only to the controller, and the check
        /// marks are redrawn from it the next time the menu opens.
        /// </summary>
        private void m_controlPowerLedColorMenu_ItemClick(object sender, EventArgs e)
        {
            if (sender == m_controlPowerLedColorGreenMenu)
                m_roomba.PowerLedColor = PowerLedColor.Green;
            else if (sender == m_controlPowerLedColorAmberMenu)
                m_roomba.PowerLedColor = PowerLedColor.Amber;
            else if (sender == m_controlPowerLedColorRedMenu)
                m_roomba.PowerLedColor = PowerLedColor.Red;
        }

        /// <summary>
        /// Matches the sender against each item, so the menu order (Off, Green, Amber, Red) can
        /// differ from the combo order without affecting the result.
        /// </summary>
        private void m_controlStatusMenu_ItemClick(object sender, EventArgs e)
        {
            if (sender == m_controlStatusOffMenu)
                m_roomba.StatusLed = StatusLedColor.Off;
            else if (sender == m_controlStatusGreenMenu)
                m_roomba.StatusLed = StatusLedColor.Green;
            else if (sender == m_controlStatusAmberMenu)
                m_roomba.StatusLed = StatusLedColor.Amber;
            else if (sender == m_controlStatusRedMenu)
                m_roomba.StatusLed = StatusLedColor.Red;
        }

        /// <summary>
        /// Nothing else updates these check marks, so they are reset from the controller each time
        /// the submenu opens.
        /// </summary>
        private void m_controlPowerLedIntensityMenu_DropDownOpening(object sender, EventArgs e)
        {
            m_controlPowerLedIntensityOffMenu.Checked = m_roomba.PowerLedIntensity == PowerLedIntensity.Off;
            m_controlPowerLedIntensityMinMenu.Checked = m_roomba.PowerLedIntensity == PowerLedIntensity.Low;
            m_controlPowerLedIntensityMedMenu.Checked = m_roomba.PowerLedIntensity == PowerLedIntensity.Medium;
            m_controlPowerLedIntensityMaxMenu.Checked = m_roomba.PowerLedIntensity == PowerLedIntensity.Maximum;
        }

        private void m_controlPowerLedColorMenu_DropDownOpening(object sender, EventArgs e)
        {
            m_controlPowerLedColorAmberMenu.Checked = m_roomba.PowerLedColor == PowerLedColor.Amber;
            m_controlPowerLedColorGreenMenu.Checked = m_roomba.PowerLedColor == PowerLedColor.Green;
            m_controlPowerLedColorRedMenu.Checked = m_roomba.PowerLedColor == PowerLedColor.Red;
        }

        /// <summary>
        /// MotorState is tested bit by bit. For example, Vacuum | MainBrush checks those two items
        /// and leaves Side Brush unchecked.
        /// </summary>
        private void m_controlMotorsMenu_DropDownOpening(object sender, EventArgs e)
        {
            m_controlMotorsVacuumMenu.Checked = (m_roomba.MotorState & MotorState.Vacuum) == MotorState.Vacuum;
            m_controlMotorsSideBrushMenu.Checked = (m_roomba.MotorState & MotorState.SideBrush) == MotorState.SideBrush;
            m_controlMotorsMainBrushMenu.Checked = (m_roomba.MotorState & MotorState.MainBrush) == MotorState.MainBrush;
        }

        private void m_controlStatusMenu_DropDownOpening(object sender, EventArgs e)
        {
            m_controlStatusOffMenu.Checked = m_roomba.StatusLed == StatusLedColor.Off;
            m_controlStatusGreenMenu.Checked = m_roomba.StatusLed == StatusLedColor.Green;
            m_controlStatusAmberMenu.Checked = m_roomba.StatusLed == StatusLedColor.Amber;
            m_controlStatusRedMenu.Checked = m_roomba.StatusLed == StatusLedColor.Red;
        }

        /// <summary>
        /// These items use CheckOnClick. Syncing them here makes the toggle on click start from the
        /// controller's current value.
        /// </summary>
        private void m_controlButtonLedsMenu_DropDownOpening(object sender, EventArgs e)
        {
            m_controlButtonLedsSpotMenu.Checked = m_roomba.SpotLed;
            m_controlButtonLedsDirtMenu.Checked = m_roomba.DirtDetectedLed;
            m_controlButtonLedsMaxMenu.Checked = m_roomba.MaxLed;
            m_controlButtonLedsCleanMenu.Checked = m_roomba.CleanLed;
        }

        /// <summary>
        /// The foreach cast requires every item in this drop-down to be a ToolStripMenuItem; a
        /// separator added here would throw InvalidCastException.
        /// </summary>
        private void m_viewToolbarsMenu_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem menu in m_viewToolbarsMenu.DropDownItems)
            {
                ToolStrip strip = menu.Tag as ToolStrip;

                if (strip != null)
                    menu.Checked = strip.Visible;
            }
        }

        /// <summary>
        /// Shows a check only while the status window is visible.
        /// </summary>
        private void m_viewWindowsMenu_DropDownOpening(object sender, EventArgs e)
        {
            m_viewWindowsStatusMenu.Checked = m_statusForm.Visible;
        }

        /// <summary>
        /// Application.ProductName and ProductVersion come from the assembly's attributes.
        /// </summary>
        private void m_helpAboutMenu_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this,
                string.Format("{0} {1}", Application.ProductName, Application.ProductVersion),
                "About",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// These four handlers run on a user click and also when UpdateLedToolbars sets Checked.
        /// Either way, the button state is written to the controller.
        /// </summary>
        private void m_cleanLedToolButton_CheckedChanged(object sender, EventArgs e)
        {
            m_roomba.CleanLed = m_cleanLedToolButton.Checked;
        }

        private void m_spotLedToolButton_CheckedChanged(object sender, EventArgs e)
        {
            m_roomba.SpotLed = m_spotLedToolButton.Checked;
        }

        private void m_maxLedToolButton_CheckedChanged(object sender, EventArgs e)
        {
            m_roomba.MaxLed = m_maxLedToolButton.Checked;
        }

        private void m_dirtLedToolButton_CheckedChanged(object sender, EventArgs e)
        {
            m_roomba.DirtDetectedLed = m_dirtLedToolButton.Checked;
        }

        /// <summary>
        /// Also runs when the controller's motor events set Checked, which sends the same state
        /// back.
        /// </summary>
        private void m_mainBrushToolButton_CheckedChanged(object sender, EventArgs e)
        {
            m_roomba.EnableMainBrush(m_mainBrushToolButton.Checked);
        }

        private void m_vacuumToolButton_CheckedChanged(object sender, EventArgs e)
        {
            m_roomba.EnableVacuum(m_vacuumToolButton.Checked);
        }

        private void m_sideBrushToolButton_CheckedChanged(object sender, EventArgs e)
        {
            m_roomba.EnableSideBrush(m_sideBrushToolButton.Checked);
        }

        /// <summary>
        /// Sets the intensity by matching the sender against the four Intensity items; a sender
        /// that matches none of them changes nothing.
        /// </summary>
        private void m_controlPowerLedIntensityMenu_ItemClicked(object sender, EventArgs e)
        {
            if(sender == m_controlPowerLedIntensityOffMenu)
                m_roomba.PowerLedIntensity = PowerLedIntensity.Off;
            else if(sender == m_controlPowerLedIntensityMinMenu)
                m_roomba.PowerLedIntensity = PowerLedIntensity.Low;
            else if(sender == m_controlPowerLedIntensityMedMenu)
                m_roomba.PowerLedIntensity = PowerLedIntensity.Medium;
            else if(sender == m_controlPowerLedIntensityMaxMenu)
                m_roomba.PowerLedIntensity = PowerLedIntensity.Maximum;
        }

        /// <summary>
        /// CheckOnClick toggles Checked before Click is raised, so Checked here is the newly
        /// requested motor state.
        /// </summary>
        private void m_controlMotorsMenu_ItemClick(object sender, EventArgs e)
        {
            if (sender == m_controlMotorsMainBrushMenu)
                m_roomba.EnableMainBrush(m_controlMotorsMainBrushMenu.Checked);
            else if (sender == m_controlMotorsSideBrushMenu)
                m_roomba.EnableSideBrush(m_controlMotorsSideBrushMenu.Checked);
            else if (sender == m_controlMotorsVacuumMenu)
                m_roomba.EnableVacuum(m_controlMotorsVacuumMenu.Checked);
        }

        /// <summary>
        /// The dialog edits the controller's Songs collection directly. The combo list is rebuilt
        /// after it closes, whatever the dialog result.
        /// </summary>
        private void m_controlSongsAddMenu_Click(object sender, EventArgs e)
        {
            SongCollectionEditorDialog dialog = new SongCollectionEditorDialog(m_roomba.Songs);
            dialog.ShowDialog(this);
            UpdateSongList();
        }

        private void m_controlSongsPlayMenu_DropDownOpening(object sender, EventArgs e)
        {
            // o.k. so basically, we want to dynamically
            // add sub menus based on the current song names
            // available in the song collection.

            // this means clearing the dropdown items,
            // and then readding new toolstripmenuitems
            // based on the song names available.
            //
            // we can safely cast the m_roomba songs collection
            // to an ienumerable collection of songs so we
            // can iteratue for each item in this collection
            // and add the menu items.
            //
            // for those menu items, we can use the 
            // Tag object to store away the song it represents

            m_controlSongsPlayMenu.DropDownItems.Clear();
            ToolStripMenuItem menuItem;

            // With no songs, the submenu is left empty. Items from the previous opening were
            // removed by Clear above, so each opening lists the collection as it is now.
            foreach (Song song in m_roomba.Songs)
            {
                menuItem = new ToolStripMenuItem(song.Name);
                menuItem.Tag = song;
                menuItem.Click += new EventHandler(m_controlSongsPlayMenu_ItemClick);
                m_controlSongsPlayMenu.DropDownItems.Add(menuItem);
            }
        }

        /// <summary>
        /// The Tag was set to the Song when this item was built in DropDownOpening.
        /// </summary>
        private void m_controlSongsPlayMenu_ItemClick(object sender, EventArgs e)
        {
            ((Song)((ToolStripMenuItem)sender).Tag).Play();
        }


        /// <summary>
        /// Does the same as the Add Song menu item, including rebuilding the combo list afterward.
        /// </summary>
        private void m_addSongToolButton_Click(object sender, EventArgs e)
        {
            SongCollectionEditorDialog dialog = new SongCollectionEditorDialog(m_roomba.Songs);
            dialog.ShowDialog(this);
            UpdateSongList();
        }

        /// <summary>
        /// The selected index is used directly as an index into Songs. This relies on
        /// UpdateSongList having filled the combo in collection order. With no selection, nothing
        /// plays.
        /// </summary>
        private void m_playSongToolButton_Click(object sender, EventArgs e)
        {
            if (-1 != m_selectSongToolButton.SelectedIndex)
                m_roomba.Songs[m_selectSongToolButton.SelectedIndex].Play();
        }


        /// <summary>
        /// CheckOnClick has already toggled the check, so the strip's visibility follows the new
        /// value. An item without a ToolStrip Tag is ignored.
        /// </summary>
        private void m_viewToolbarsMenu_ItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            ToolStrip strip = menu.Tag as ToolStrip;

            if (strip != null)
                strip.Visible = menu.Checked;
        }

        /// <summary>
        /// Unchecking hides the window rather than closing it, so the same instance can be shown
        /// again. Show(this) makes this form its owner.
        /// </summary>
        private void m_viewWindowsMenu_ItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            Form form = menu.Tag as Form;

            if (form != null)
            {
                if (!menu.Checked)
                    form.Hide();
                else
                    form.Show(this);
            }
        }

        /// <summary>
        /// Each reason listed here fills the template with a short word. Any other value falls to
        /// default, and the label shows the template unformatted.
        /// </summary>
        private void m_roomba_EmergencyStop(object sender, EmergencyStopEventArgs e)
        {
            string s = "Emergency Stop: {0}";
            switch (e.Reason)
            {
                case EmergencyStopReason.CliffDetection:
                    s = string.Format(s, "Cliff");
                    break;
                case EmergencyStopReason.BumperDetection:
                    s = string.Format(s, "Bumper");
                    break;
                case EmergencyStopReason.DriveMotorOvercurrent:
                    s = string.Format(s, "OverCurrent");
                    break;
                case EmergencyStopReason.WallEntered:
                    s = string.Format(s, "Wall");
                    break;
                case EmergencyStopReason.None:
                    s = string.Format(s, "None");
                    break;
                default:
                    break;
            }
            m_emergencyStopStatusBar.Text = s;
        }

        /// <summary>
        /// Works like the motors menu: CheckOnClick has already toggled the item, and its new
        /// Checked value goes to the matching LED property.
        /// </summary>
        private void m_controlButtonLedsMenu_ItemClick(object sender, EventArgs e)
        {
            if (sender == m_controlButtonLedsSpotMenu)
                m_roomba.SpotLed = m_controlButtonLedsSpotMenu.Checked;
            else if (sender == m_controlButtonLedsDirtMenu)
                m_roomba.DirtDetectedLed = m_controlButtonLedsDirtMenu.Checked;
            else if (sender == m_controlButtonLedsMaxMenu)
                m_roomba.MaxLed = m_controlButtonLedsMaxMenu.Checked;
            else if (sender == m_controlButtonLedsCleanMenu)
                m_roomba.CleanLed = m_controlButtonLedsCleanMenu.Checked;
        }

        /// <summary>
        /// Play is enabled only while a song is selected, which matches the -1 check in
        /// m_playSongToolButton_Click.
        /// </summary>
        private void m_selectSongToolButton_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            m_playSongToolButton.Enabled = (-1 != m_selectSongToolButton.SelectedIndex);
        }
    }
}
