using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RoombaControllerUI.Properties;

namespace RoombaControllerUI
{
    partial class RoombaControllerUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private StatusDialog m_statusForm;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoombaControllerUI));
            this.m_mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.m_fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_fileConnectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_fileDisconnectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_fileMenuSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.m_fileExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewToolbarsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewToolbarsStatusLedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewToolbarsPowerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewToolbarsButtonLedsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewToolbarsConnectionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewToolbarsMotorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewToolbarsSongsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewWindowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewWindowsStatusMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_viewMenuSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.m_viewOptionsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedIntensityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedIntensityOffMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedIntensityMinMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedIntensityMedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedIntensityMaxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedColorMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedColorGreenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedColorAmberMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlPowerLedColorRedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlStatusMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlStatusOffMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlStatusGreenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlStatusAmberMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlStatusRedMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlButtonLedsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlButtonLedsSpotMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlButtonLedsCleanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlButtonLedsMaxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlButtonLedsDirtMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlMenuSep0 = new System.Windows.Forms.ToolStripSeparator();
            this.m_controlMotorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlMotorsMainBrushMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlMotorsVacuumMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlMotorsSideBrushMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlMenuSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_controlSongsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlSongsAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_controlSongsPlayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_helpAboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.m_toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.m_statusStrip = new System.Windows.Forms.StatusStrip();
            this.m_overCurrentStatusBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_emergencyStopStatusBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_buttonLedsToolStrip = new System.Windows.Forms.ToolStrip();
            this.m_spotLedToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_cleanLedToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_maxLedToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_dirtLedToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_motorStatusToolStrip = new System.Windows.Forms.ToolStrip();
            this.m_mainBrushToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_vacuumToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_sideBrushToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_connectionToolStrip = new System.Windows.Forms.ToolStrip();
            this.m_portNameToolBox = new System.Windows.Forms.ToolStripComboBox();
            this.m_openToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_closeToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_powerLedToolStrip = new System.Windows.Forms.ToolStrip();
            this.m_powerLedColorToolButton = new System.Windows.Forms.ToolStripComboBox();
            this.m_powerLedIntensityToolButton = new System.Windows.Forms.ToolStripComboBox();
            this.m_songToolStrip = new System.Windows.Forms.ToolStrip();
            this.m_selectSongToolButton = new System.Windows.Forms.ToolStripComboBox();
            this.m_playSongToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_addSongToolButton = new System.Windows.Forms.ToolStripButton();
            this.m_statusLedToolStrip = new System.Windows.Forms.ToolStrip();
            this.m_statusLedSelectToolButton = new System.Windows.Forms.ToolStripComboBox();
            this.m_roomba = new IRobot.Automation.RoombaController();
            this.m_mainMenuStrip.SuspendLayout();
            this.m_toolStripContainer.BottomToolStripPanel.SuspendLayout();
            this.m_toolStripContainer.LeftToolStripPanel.SuspendLayout();
            this.m_toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.m_toolStripContainer.SuspendLayout();
            this.m_statusStrip.SuspendLayout();
            this.m_buttonLedsToolStrip.SuspendLayout();
            this.m_motorStatusToolStrip.SuspendLayout();
            this.m_connectionToolStrip.SuspendLayout();
            this.m_powerLedToolStrip.SuspendLayout();
            this.m_songToolStrip.SuspendLayout();
            this.m_statusLedToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_mainMenuStrip
            // 
            this.m_mainMenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_mainMenuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.m_mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_fileMenu,
            this.m_viewMenu,
            this.m_controlMenu,
            this.m_helpMenu});
            this.m_mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.m_mainMenuStrip.Name = "m_mainMenuStrip";
            this.m_mainMenuStrip.Size = new System.Drawing.Size(533, 24);
            this.m_mainMenuStrip.TabIndex = 2;
            this.m_mainMenuStrip.Text = "menuStrip1";
            // 
            // m_fileMenu
            // 
            this.m_fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_fileConnectMenu,
            this.m_fileDisconnectMenu,
            this.m_fileMenuSep0,
            this.m_fileExitMenu});
            this.m_fileMenu.Name = "m_fileMenu";
            this.m_fileMenu.Size = new System.Drawing.Size(35, 20);
            this.m_fileMenu.Text = "File";
            // 
            // m_fileConnectMenu
            // 
            this.m_fileConnectMenu.Name = "m_fileConnectMenu";
            this.m_fileConnectMenu.Size = new System.Drawing.Size(137, 22);
            this.m_fileConnectMenu.Text = "Connect";
            this.m_fileConnectMenu.Click += new System.EventHandler(this.m_fileConnectMenu_Click);
            // 
            // m_fileDisconnectMenu
            // 
            this.m_fileDisconnectMenu.Name = "m_fileDisconnectMenu";
            this.m_fileDisconnectMenu.Size = new System.Drawing.Size(137, 22);
            this.m_fileDisconnectMenu.Text = "Disconnect";
            this.m_fileDisconnectMenu.Click += new System.EventHandler(this.m_fileDisconnectMenu_Click);
            // 
            // m_fileMenuSep0
            // 
            this.m_fileMenuSep0.Name = "m_fileMenuSep0";
            this.m_fileMenuSep0.Size = new System.Drawing.Size(134, 6);
            // 
            // m_fileExitMenu
            // 
            this.m_fileExitMenu.Name = "m_fileExitMenu";
            this.m_fileExitMenu.Size = new System.Drawing.Size(137, 22);
            this.m_fileExitMenu.Text = "Exit";
            this.m_fileExitMenu.Click += new System.EventHandler(this.m_fileExitMenu_Click);
            // 
            // m_viewMenu
            // 
            this.m_viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_viewToolbarsMenu,
            this.m_viewWindowsMenu,
            this.m_viewMenuSep0,
            this.m_viewOptionsMenu});
            this.m_viewMenu.Name = "m_viewMenu";
            this.m_viewMenu.Size = new System.Drawing.Size(41, 20);
            this.m_viewMenu.Text = "View";
            // 
            // m_viewToolbarsMenu
            // 
            this.m_viewToolbarsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_viewToolbarsStatusLedMenu,
            this.m_viewToolbarsPowerMenu,
            this.m_viewToolbarsButtonLedsMenu,
            this.m_viewToolbarsConnectionMenu,
            this.m_viewToolbarsMotorsMenu,
            this.m_viewToolbarsSongsMenu});
            this.m_viewToolbarsMenu.Name = "m_viewToolbarsMenu";
            this.m_viewToolbarsMenu.Size = new System.Drawing.Size(129, 22);
            this.m_viewToolbarsMenu.Text = "Tool Bars";
            this.m_viewToolbarsMenu.DropDownOpening += new System.EventHandler(this.m_viewToolbarsMenu_DropDownOpening);
            // 
            // m_viewToolbarsStatusLedMenu
            // 
            this.m_viewToolbarsStatusLedMenu.CheckOnClick = true;
            this.m_viewToolbarsStatusLedMenu.Name = "m_viewToolbarsStatusLedMenu";
            this.m_viewToolbarsStatusLedMenu.Size = new System.Drawing.Size(142, 22);
            this.m_viewToolbarsStatusLedMenu.Text = "Status Led";
            this.m_viewToolbarsStatusLedMenu.Click += new System.EventHandler(this.m_viewToolbarsMenu_ItemClick);
            // 
            // m_viewToolbarsPowerMenu
            // 
            this.m_viewToolbarsPowerMenu.CheckOnClick = true;
            this.m_viewToolbarsPowerMenu.Name = "m_viewToolbarsPowerMenu";
            this.m_viewToolbarsPowerMenu.Size = new System.Drawing.Size(142, 22);
            this.m_viewToolbarsPowerMenu.Text = "Power Led";
            this.m_viewToolbarsPowerMenu.Click += new System.EventHandler(this.m_viewToolbarsMenu_ItemClick);
            // 
            // m_viewToolbarsButtonLedsMenu
            // 
            this.m_viewToolbarsButtonLedsMenu.CheckOnClick = true;
            this.m_viewToolbarsButtonLedsMenu.Name = "m_viewToolbarsButtonLedsMenu";
            this.m_viewToolbarsButtonLedsMenu.Size = new System.Drawing.Size(142, 22);
            this.m_viewToolbarsButtonLedsMenu.Text = "Button Leds";
            this.m_viewToolbarsButtonLedsMenu.Click += new System.EventHandler(this.m_viewToolbarsMenu_ItemClick);
            // 
            // m_viewToolbarsConnectionMenu
            // 
            this.m_viewToolbarsConnectionMenu.CheckOnClick = true;
            this.m_viewToolbarsConnectionMenu.Name = "m_viewToolbarsConnectionMenu";
            this.m_viewToolbarsConnectionMenu.Size = new System.Drawing.Size(142, 22);
            this.m_viewToolbarsConnectionMenu.Text = "Connection";
            this.m_viewToolbarsConnectionMenu.Click += new System.EventHandler(this.m_viewToolbarsMenu_ItemClick);
            // 
            // m_viewToolbarsMotorsMenu
            // 
            this.m_viewToolbarsMotorsMenu.CheckOnClick = true;
            this.m_viewToolbarsMotorsMenu.Name = "m_viewToolbarsMotorsMenu";
            this.m_viewToolbarsMotorsMenu.Size = new System.Drawing.Size(142, 22);
            this.m_viewToolbarsMotorsMenu.Text = "Motors";
            this.m_viewToolbarsMotorsMenu.Click += new System.EventHandler(this.m_viewToolbarsMenu_ItemClick);
            // 
            // m_viewToolbarsSongsMenu
            // 
            this.m_viewToolbarsSongsMenu.CheckOnClick = true;
            this.m_viewToolbarsSongsMenu.Name = "m_viewToolbarsSongsMenu";
            this.m_viewToolbarsSongsMenu.Size = new System.Drawing.Size(142, 22);
            this.m_viewToolbarsSongsMenu.Text = "Songs";
            this.m_viewToolbarsSongsMenu.Click += new System.EventHandler(this.m_viewToolbarsMenu_ItemClick);
            // 
            // m_viewWindowsMenu
            // 
            this.m_viewWindowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_viewWindowsStatusMenu});
            this.m_viewWindowsMenu.Name = "m_viewWindowsMenu";
            this.m_viewWindowsMenu.Size = new System.Drawing.Size(129, 22);
            this.m_viewWindowsMenu.Text = "Windows";
            this.m_viewWindowsMenu.DropDownOpening += new System.EventHandler(this.m_viewWindowsMenu_DropDownOpening);
            // 
            // m_viewWindowsStatusMenu
            // 
            this.m_viewWindowsStatusMenu.CheckOnClick = true;
            this.m_viewWindowsStatusMenu.Name = "m_viewWindowsStatusMenu";
            this.m_viewWindowsStatusMenu.Size = new System.Drawing.Size(116, 22);
            this.m_viewWindowsStatusMenu.Text = "Status";
            this.m_viewWindowsStatusMenu.Click += new System.EventHandler(this.m_viewWindowsMenu_ItemClick);
            // 
            // m_viewMenuSep0
            // 
            this.m_viewMenuSep0.Name = "m_viewMenuSep0";
            this.m_viewMenuSep0.Size = new System.Drawing.Size(126, 6);
            // 
            // m_viewOptionsMenu
            // 
            this.m_viewOptionsMenu.Name = "m_viewOptionsMenu";
            this.m_viewOptionsMenu.Size = new System.Drawing.Size(129, 22);
            this.m_viewOptionsMenu.Text = "Options";
            this.m_viewOptionsMenu.Click += new System.EventHandler(this.m_viewOptionsMenu_Click);
            // 
            // m_controlMenu
            // 
            this.m_controlMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_controlPowerMenu,
            this.m_controlStatusMenu,
            this.m_controlButtonLedsMenu,
            this.m_controlMenuSep0,
            this.m_controlMotorsMenu,
            this.m_controlMenuSep1,
            this.m_controlSongsMenu});
            this.m_controlMenu.Name = "m_controlMenu";
            this.m_controlMenu.Size = new System.Drawing.Size(54, 20);
            this.m_controlMenu.Text = "Control";
            // 
            // m_controlPowerMenu
            // 
            this.m_controlPowerMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_controlPowerLedIntensityMenu,
            this.m_controlPowerLedColorMenu});
            this.m_controlPowerMenu.Name = "m_controlPowerMenu";
            this.m_controlPowerMenu.Size = new System.Drawing.Size(142, 22);
            this.m_controlPowerMenu.Text = "PowerLed";
            // 
            // m_controlPowerLedIntensityMenu
            // 
            this.m_controlPowerLedIntensityMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_controlPowerLedIntensityOffMenu,
            this.m_controlPowerLedIntensityMinMenu,
            this.m_controlPowerLedIntensityMedMenu,
            this.m_controlPowerLedIntensityMaxMenu});
            this.m_controlPowerLedIntensityMenu.Name = "m_controlPowerLedIntensityMenu";
            this.m_controlPowerLedIntensityMenu.Size = new System.Drawing.Size(128, 22);
            this.m_controlPowerLedIntensityMenu.Text = "Intensity";
            this.m_controlPowerLedIntensityMenu.DropDownOpening += new System.EventHandler(this.m_controlPowerLedIntensityMenu_DropDownOpening);
            // 
            // m_controlPowerLedIntensityOffMenu
            // 
            this.m_controlPowerLedIntensityOffMenu.Name = "m_controlPowerLedIntensityOffMenu";
            this.m_controlPowerLedIntensityOffMenu.Size = new System.Drawing.Size(129, 22);
            this.m_controlPowerLedIntensityOffMenu.Text = "Off";
            this.m_controlPowerLedIntensityOffMenu.Click += new System.EventHandler(this.m_controlPowerLedIntensityMenu_ItemClicked);
            // 
            // m_controlPowerLedIntensityMinMenu
            // 
            this.m_controlPowerLedIntensityMinMenu.Name = "m_controlPowerLedIntensityMinMenu";
            this.m_controlPowerLedIntensityMinMenu.Size = new System.Drawing.Size(129, 22);
            this.m_controlPowerLedIntensityMinMenu.Text = "Minimum";
            this.m_controlPowerLedIntensityMinMenu.Click += new System.EventHandler(this.m_controlPowerLedIntensityMenu_ItemClicked);
            // 
            // m_controlPowerLedIntensityMedMenu
            // 
            this.m_controlPowerLedIntensityMedMenu.Name = "m_controlPowerLedIntensityMedMenu";
            this.m_controlPowerLedIntensityMedMenu.Size = new System.Drawing.Size(129, 22);
            this.m_controlPowerLedIntensityMedMenu.Text = "Medium";
            this.m_controlPowerLedIntensityMedMenu.Click += new System.EventHandler(this.m_controlPowerLedIntensityMenu_ItemClicked);
            // 
            // m_controlPowerLedIntensityMaxMenu
            // 
            this.m_controlPowerLedIntensityMaxMenu.Name = "m_controlPowerLedIntensityMaxMenu";
            this.m_controlPowerLedIntensityMaxMenu.Size = new System.Drawing.Size(129, 22);
            this.m_controlPowerLedIntensityMaxMenu.Text = "Maximum";
            this.m_controlPowerLedIntensityMaxMenu.Click += new System.EventHandler(this.m_controlPowerLedIntensityMenu_ItemClicked);
            // 
            // m_controlPowerLedColorMenu
            // 
            this.m_controlPowerLedColorMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_controlPowerLedColorGreenMenu,
            this.m_controlPowerLedColorAmberMenu,
            this.m_controlPowerLedColorRedMenu});
            this.m_controlPowerLedColorMenu.Name = "m_controlPowerLedColorMenu";
            this.m_controlPowerLedColorMenu.Size = new System.Drawing.Size(128, 22);
            this.m_controlPowerLedColorMenu.Text = "Color";
            this.m_controlPowerLedColorMenu.DropDownOpening += new System.EventHandler(this.m_controlPowerLedColorMenu_DropDownOpening);
            // 
            // m_controlPowerLedColorGreenMenu
            // 
            this.m_controlPowerLedColorGreenMenu.Name = "m_controlPowerLedColorGreenMenu";
            this.m_controlPowerLedColorGreenMenu.Size = new System.Drawing.Size(116, 22);
            this.m_controlPowerLedColorGreenMenu.Text = "Green";
            this.m_controlPowerLedColorGreenMenu.Click += new System.EventHandler(this.m_controlPowerLedColorMenu_ItemClick);
            // 
            // m_controlPowerLedColorAmberMenu
            // 
            this.m_controlPowerLedColorAmberMenu.Name = "m_controlPowerLedColorAmberMenu";
            this.m_controlPowerLedColorAmberMenu.Size = new System.Drawing.Size(116, 22);
            this.m_controlPowerLedColorAmberMenu.Text = "Amber";
            this.m_controlPowerLedColorAmberMenu.Click += new System.EventHandler(this.m_controlPowerLedColorMenu_ItemClick);
            // 
            // m_controlPowerLedColorRedMenu
            // 
            this.m_controlPowerLedColorRedMenu.Name = "m_controlPowerLedColorRedMenu";
            this.m_controlPowerLedColorRedMenu.Size = new System.Drawing.Size(116, 22);
            this.m_controlPowerLedColorRedMenu.Text = "Red";
            this.m_controlPowerLedColorRedMenu.Click += new System.EventHandler(this.m_controlPowerLedColorMenu_ItemClick);
            // 
            // m_controlStatusMenu
            // 
            this.m_controlStatusMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_controlStatusOffMenu,
            this.m_controlStatusGreenMenu,
            this.m_controlStatusAmberMenu,
            this.m_controlStatusRedMenu});
            this.m_controlStatusMenu.Name = "m_controlStatusMenu";
            this.m_controlStatusMenu.Size = new System.Drawing.Size(142, 22);
            this.m_controlStatusMenu.Text = "Status Led";
            this.m_controlStatusMenu.DropDownOpening += new System.EventHandler(this.m_controlStatusMenu_DropDownOpening);
            // 
            // m_controlStatusOffMenu
            // 
            this.m_controlStatusOffMenu.Name = "m_controlStatusOffMenu";
            this.m_controlStatusOffMenu.Size = new System.Drawing.Size(116, 22);
            this.m_controlStatusOffMenu.Text = "Off";
            this.m_controlStatusOffMenu.Click += new System.EventHandler(this.m_controlStatusMenu_ItemClick);
            // 
            // m_controlStatusGreenMenu
            // 
            this.m_controlStatusGreenMenu.Name = "m_controlStatusGreenMenu";
            this.m_controlStatusGreenMenu.Size = new System.Drawing.Size(116, 22);
            this.m_controlStatusGreenMenu.Text = "Green";
            this.m_controlStatusGreenMenu.Click += new System.EventHandler(this.m_controlStatusMenu_ItemClick);
            // 
            // m_controlStatusAmberMenu
            // 
            this.m_controlStatusAmberMenu.Name = "m_controlStatusAmberMenu";
            this.m_controlStatusAmberMenu.Size = new System.Drawing.Size(116, 22);
            this.m_controlStatusAmberMenu.Text = "Amber";
            this.m_controlStatusAmberMenu.Click += new System.EventHandler(this.m_controlStatusMenu_ItemClick);
            // 
            // m_controlStatusRedMenu
            // 
            this.m_controlStatusRedMenu.Name = "m_controlStatusRedMenu";
            this.m_controlStatusRedMenu.Size = new System.Drawing.Size(116, 22);
            this.m_controlStatusRedMenu.Text = "Red";
            this.m_controlStatusRedMenu.Click += new System.EventHandler(this.m_controlStatusMenu_ItemClick);
            // 
            // m_controlButtonLedsMenu
            // 
            this.m_controlButtonLedsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_controlButtonLedsSpotMenu,
            this.m_controlButtonLedsCleanMenu,
            this.m_controlButtonLedsMaxMenu,
            this.m_controlButtonLedsDirtMenu});
            this.m_controlButtonLedsMenu.Name = "m_controlButtonLedsMenu";
            this.m_controlButtonLedsMenu.Size = new System.Drawing.Size(142, 22);
            this.m_controlButtonLedsMenu.Text = "Button Leds";
            this.m_controlButtonLedsMenu.DropDownOpening += new System.EventHandler(this.m_controlButtonLedsMenu_DropDownOpening);
            // 
            // m_controlButtonLedsSpotMenu
            // 
            this.m_controlButtonLedsSpotMenu.CheckOnClick = true;
            this.m_controlButtonLedsSpotMenu.Name = "m_controlButtonLedsSpotMenu";
            this.m_controlButtonLedsSpotMenu.Size = new System.Drawing.Size(132, 22);
            this.m_controlButtonLedsSpotMenu.Text = "Spot Led";
            this.m_controlButtonLedsSpotMenu.Click += new System.EventHandler(this.m_controlButtonLedsMenu_ItemClick);
            // 
            // m_controlButtonLedsCleanMenu
            // 
            this.m_controlButtonLedsCleanMenu.CheckOnClick = true;
            this.m_controlButtonLedsCleanMenu.Name = "m_controlButtonLedsCleanMenu";
            this.m_controlButtonLedsCleanMenu.Size = new System.Drawing.Size(132, 22);
            this.m_controlButtonLedsCleanMenu.Text = "Clean Led";
            this.m_controlButtonLedsCleanMenu.Click += new System.EventHandler(this.m_controlButtonLedsMenu_ItemClick);
            // 
            // m_controlButtonLedsMaxMenu
            // 
            this.m_controlButtonLedsMaxMenu.CheckOnClick = true;
            this.m_controlButtonLedsMaxMenu.Name = "m_controlButtonLedsMaxMenu";
            this.m_controlButtonLedsMaxMenu.Size = new System.Drawing.Size(132, 22);
            this.m_controlButtonLedsMaxMenu.Text = "Max Led";
            this.m_controlButtonLedsMaxMenu.Click += new System.EventHandler(this.m_controlButtonLedsMenu_ItemClick);
            // 
            // m_controlButtonLedsDirtMenu
            // 
            this.m_controlButtonLedsDirtMenu.CheckOnClick = true;
            this.m_controlButtonLedsDirtMenu.Name = "m_controlButtonLedsDirtMenu";
            this.m_controlButtonLedsDirtMenu.Size = new System.Drawing.Size(132, 22);
            this.m_controlButtonLedsDirtMenu.Text = "Dirt Led";
            this.m_controlButtonLedsDirtMenu.Click += new System.EventHandler(this.m_controlButtonLedsMenu_ItemClick);
            // 
            // m_controlMenuSep0
            // 
            this.m_controlMenuSep0.Name = "m_controlMenuSep0";
            this.m_controlMenuSep0.Size = new System.Drawing.Size(139, 6);
            // 
            // m_controlMotorsMenu
            // 
            this.m_controlMotorsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_controlMotorsMainBrushMenu,
            this.m_controlMotorsVacuumMenu,
            this.m_controlMotorsSideBrushMenu});
            this.m_controlMotorsMenu.Name = "m_controlMotorsMenu";
            this.m_controlMotorsMenu.Size = new System.Drawing.Size(142, 22);
            this.m_controlMotorsMenu.Text = "Motors";
            this.m_controlMotorsMenu.DropDownOpening += new System.EventHandler(this.m_controlMotorsMenu_DropDownOpening);
            // 
            // m_controlMotorsMainBrushMenu
            // 
            this.m_controlMotorsMainBrushMenu.CheckOnClick = true;
            this.m_controlMotorsMainBrushMenu.Name = "m_controlMotorsMainBrushMenu";
            this.m_controlMotorsMainBrushMenu.Size = new System.Drawing.Size(137, 22);
            this.m_controlMotorsMainBrushMenu.Text = "Main Brush";
            this.m_controlMotorsMainBrushMenu.Click += new System.EventHandler(this.m_controlMotorsMenu_ItemClick);
            // 
            // m_controlMotorsVacuumMenu
            // 
            this.m_controlMotorsVacuumMenu.CheckOnClick = true;
            this.m_controlMotorsVacuumMenu.Name = "m_controlMotorsVacuumMenu";
            this.m_controlMotorsVacuumMenu.Size = new System.Drawing.Size(137, 22);
            this.m_controlMotorsVacuumMenu.Text = "Vacuum";
            this.m_controlMotorsVacuumMenu.Click += new System.EventHandler(this.m_controlMotorsMenu_ItemClick);
            // 
            // m_controlMotorsSideBrushMenu
            // 
            this.m_controlMotorsSideBrushMenu.CheckOnClick = true;
            this.m_controlMotorsSideBrushMenu.Name = "m_controlMotorsSideBrushMenu";
            this.m_controlMotorsSideBrushMenu.Size = new System.Drawing.Size(137, 22);
            this.m_controlMotorsSideBrushMenu.Text = "Side Brush";
            this.m_controlMotorsSideBrushMenu.Click += new System.EventHandler(this.m_controlMotorsMenu_ItemClick);
            // 
            // m_controlMenuSep1
            // 
            this.m_controlMenuSep1.Name = "m_controlMenuSep1";
            this.m_controlMenuSep1.Size = new System.Drawing.Size(139, 6);
            // 
            // m_controlSongsMenu
            // 
            this.m_controlSongsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_controlSongsAddMenu,
            this.m_controlSongsPlayMenu});
            this.m_controlSongsMenu.Name = "m_controlSongsMenu";
            this.m_controlSongsMenu.Size = new System.Drawing.Size(142, 22);
            this.m_controlSongsMenu.Text = "Songs";
            // 
            // m_controlSongsAddMenu
            // 
            this.m_controlSongsAddMenu.Name = "m_controlSongsAddMenu";
            this.m_controlSongsAddMenu.Size = new System.Drawing.Size(132, 22);
            this.m_controlSongsAddMenu.Text = "Add Song";
            this.m_controlSongsAddMenu.Click += new System.EventHandler(this.m_controlSongsAddMenu_Click);
            // 
            // m_controlSongsPlayMenu
            // 
            this.m_controlSongsPlayMenu.Name = "m_controlSongsPlayMenu";
            this.m_controlSongsPlayMenu.Size = new System.Drawing.Size(132, 22);
            this.m_controlSongsPlayMenu.Text = "Play Song";
            this.m_controlSongsPlayMenu.DropDownOpening += new System.EventHandler(this.m_controlSongsPlayMenu_DropDownOpening);
            // 
            // m_helpMenu
            // 
            this.m_helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_helpAboutMenu});
            this.m_helpMenu.Name = "m_helpMenu";
            this.m_helpMenu.Size = new System.Drawing.Size(40, 20);
            this.m_helpMenu.Text = "Help";
            // 
            // m_helpAboutMenu
            // 
            this.m_helpAboutMenu.Name = "m_helpAboutMenu";
            this.m_helpAboutMenu.Size = new System.Drawing.Size(114, 22);
            this.m_helpAboutMenu.Text = "About";
            this.m_helpAboutMenu.Click += new System.EventHandler(this.m_helpAboutMenu_Click);
            // 
            // m_toolStripContainer
            // 
            // 
            // m_toolStripContainer.BottomToolStripPanel
            // 
            this.m_toolStripContainer.BottomToolStripPanel.Controls.Add(this.m_statusStrip);
            // 
            // m_toolStripContainer.ContentPanel
            // 
            this.m_toolStripContainer.ContentPanel.AutoScroll = true;
            this.m_toolStripContainer.ContentPanel.Enabled = false;
            this.m_toolStripContainer.ContentPanel.Size = new System.Drawing.Size(453, 291);
            this.m_toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // m_toolStripContainer.LeftToolStripPanel
            // 
            this.m_toolStripContainer.LeftToolStripPanel.Controls.Add(this.m_buttonLedsToolStrip);
            this.m_toolStripContainer.LeftToolStripPanel.Controls.Add(this.m_motorStatusToolStrip);
            this.m_toolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.m_toolStripContainer.Name = "m_toolStripContainer";
            this.m_toolStripContainer.Size = new System.Drawing.Size(533, 437);
            this.m_toolStripContainer.TabIndex = 3;
            this.m_toolStripContainer.Text = "toolStripContainer1";
            // 
            // m_toolStripContainer.TopToolStripPanel
            // 
            this.m_toolStripContainer.TopToolStripPanel.Controls.Add(this.m_mainMenuStrip);
            this.m_toolStripContainer.TopToolStripPanel.Controls.Add(this.m_connectionToolStrip);
            this.m_toolStripContainer.TopToolStripPanel.Controls.Add(this.m_powerLedToolStrip);
            this.m_toolStripContainer.TopToolStripPanel.Controls.Add(this.m_songToolStrip);
            this.m_toolStripContainer.TopToolStripPanel.Controls.Add(this.m_statusLedToolStrip);
            // 
            // m_statusStrip
            // 
            this.m_statusStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_overCurrentStatusBar,
            this.m_emergencyStopStatusBar});
            this.m_statusStrip.Location = new System.Drawing.Point(0, 0);
            this.m_statusStrip.Name = "m_statusStrip";
            this.m_statusStrip.Size = new System.Drawing.Size(533, 22);
            this.m_statusStrip.TabIndex = 0;
            // 
            // m_overCurrentStatusBar
            // 
            this.m_overCurrentStatusBar.Name = "m_overCurrentStatusBar";
            this.m_overCurrentStatusBar.Size = new System.Drawing.Size(0, 17);
            // 
            // m_emergencyStopStatusBar
            // 
            this.m_emergencyStopStatusBar.Name = "m_emergencyStopStatusBar";
            this.m_emergencyStopStatusBar.Size = new System.Drawing.Size(0, 17);
            // 
            // m_buttonLedsToolStrip
            // 
            this.m_buttonLedsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_buttonLedsToolStrip.Enabled = false;
            this.m_buttonLedsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_spotLedToolButton,
            this.m_cleanLedToolButton,
            this.m_maxLedToolButton,
            this.m_dirtLedToolButton});
            this.m_buttonLedsToolStrip.Location = new System.Drawing.Point(0, 3);
            this.m_buttonLedsToolStrip.Name = "m_buttonLedsToolStrip";
            this.m_buttonLedsToolStrip.Size = new System.Drawing.Size(75, 101);
            this.m_buttonLedsToolStrip.TabIndex = 4;
            // 
            // m_spotLedToolButton
            // 
            this.m_spotLedToolButton.CheckOnClick = true;
            this.m_spotLedToolButton.Image = global::RoombaControllerUI.Properties.Resources.led_off;
            this.m_spotLedToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_spotLedToolButton.Name = "m_spotLedToolButton";
            this.m_spotLedToolButton.Size = new System.Drawing.Size(73, 20);
            this.m_spotLedToolButton.Text = "Spot Led";
            this.m_spotLedToolButton.ToolTipText = "Spot Button Led Status";
            this.m_spotLedToolButton.CheckedChanged += new System.EventHandler(this.m_spotLedToolButton_CheckedChanged);
            // 
            // m_cleanLedToolButton
            // 
            this.m_cleanLedToolButton.CheckOnClick = true;
            this.m_cleanLedToolButton.Image = global::RoombaControllerUI.Properties.Resources.led_off;
            this.m_cleanLedToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_cleanLedToolButton.Name = "m_cleanLedToolButton";
            this.m_cleanLedToolButton.Size = new System.Drawing.Size(73, 20);
            this.m_cleanLedToolButton.Text = "Clean Led";
            this.m_cleanLedToolButton.ToolTipText = "Clean Button Led Status";
            this.m_cleanLedToolButton.CheckedChanged += new System.EventHandler(this.m_cleanLedToolButton_CheckedChanged);
            // 
            // m_maxLedToolButton
            // 
            this.m_maxLedToolButton.CheckOnClick = true;
            this.m_maxLedToolButton.Image = global::RoombaControllerUI.Properties.Resources.led_off;
            this.m_maxLedToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_maxLedToolButton.Name = "m_maxLedToolButton";
            this.m_maxLedToolButton.Size = new System.Drawing.Size(73, 20);
            this.m_maxLedToolButton.Text = "Max Led";
            this.m_maxLedToolButton.ToolTipText = "Max Button Led Status";
            this.m_maxLedToolButton.CheckedChanged += new System.EventHandler(this.m_maxLedToolButton_CheckedChanged);
            // 
            // m_dirtLedToolButton
            // 
            this.m_dirtLedToolButton.CheckOnClick = true;
            this.m_dirtLedToolButton.Image = global::RoombaControllerUI.Properties.Resources.led_off;
            this.m_dirtLedToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_dirtLedToolButton.Name = "m_dirtLedToolButton";
            this.m_dirtLedToolButton.Size = new System.Drawing.Size(73, 20);
            this.m_dirtLedToolButton.Text = "Dirt Led";
            this.m_dirtLedToolButton.ToolTipText = "Dirt Detected Led Status";
            this.m_dirtLedToolButton.CheckedChanged += new System.EventHandler(this.m_dirtLedToolButton_CheckedChanged);
            // 
            // m_motorStatusToolStrip
            // 
            this.m_motorStatusToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_motorStatusToolStrip.Enabled = false;
            this.m_motorStatusToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mainBrushToolButton,
            this.m_vacuumToolButton,
            this.m_sideBrushToolButton});
            this.m_motorStatusToolStrip.Location = new System.Drawing.Point(0, 126);
            this.m_motorStatusToolStrip.Name = "m_motorStatusToolStrip";
            this.m_motorStatusToolStrip.Size = new System.Drawing.Size(80, 78);
            this.m_motorStatusToolStrip.TabIndex = 8;
            // 
            // m_mainBrushToolButton
            // 
            this.m_mainBrushToolButton.CheckOnClick = true;
            this.m_mainBrushToolButton.Image = ((System.Drawing.Image)(resources.GetObject("m_mainBrushToolButton.Image")));
            this.m_mainBrushToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_mainBrushToolButton.Name = "m_mainBrushToolButton";
            this.m_mainBrushToolButton.Size = new System.Drawing.Size(78, 20);
            this.m_mainBrushToolButton.Text = "Main Brush";
            this.m_mainBrushToolButton.CheckedChanged += new System.EventHandler(this.m_mainBrushToolButton_CheckedChanged);
            // 
            // m_vacuumToolButton
            // 
            this.m_vacuumToolButton.CheckOnClick = true;
            this.m_vacuumToolButton.Image = ((System.Drawing.Image)(resources.GetObject("m_vacuumToolButton.Image")));
            this.m_vacuumToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_vacuumToolButton.Name = "m_vacuumToolButton";
            this.m_vacuumToolButton.Size = new System.Drawing.Size(78, 20);
            this.m_vacuumToolButton.Text = "Vacuum";
            this.m_vacuumToolButton.CheckedChanged += new System.EventHandler(this.m_vacuumToolButton_CheckedChanged);
            // 
            // m_sideBrushToolButton
            // 
            this.m_sideBrushToolButton.CheckOnClick = true;
            this.m_sideBrushToolButton.Image = ((System.Drawing.Image)(resources.GetObject("m_sideBrushToolButton.Image")));
            this.m_sideBrushToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_sideBrushToolButton.Name = "m_sideBrushToolButton";
            this.m_sideBrushToolButton.Size = new System.Drawing.Size(78, 20);
            this.m_sideBrushToolButton.Text = "Side Brush";
            this.m_sideBrushToolButton.CheckedChanged += new System.EventHandler(this.m_sideBrushToolButton_CheckedChanged);
            // 
            // m_connectionToolStrip
            // 
            this.m_connectionToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_connectionToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_portNameToolBox,
            this.m_openToolButton,
            this.m_closeToolButton});
            this.m_connectionToolStrip.Location = new System.Drawing.Point(3, 24);
            this.m_connectionToolStrip.Name = "m_connectionToolStrip";
            this.m_connectionToolStrip.Size = new System.Drawing.Size(239, 25);
            this.m_connectionToolStrip.TabIndex = 6;
            // 
            // m_portNameToolBox
            // 
            this.m_portNameToolBox.AutoCompleteCustomSource.AddRange(new string[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COm5",
            "COM6",
            "COM7",
            "COM8",
            "COM9"});
            this.m_portNameToolBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.m_portNameToolBox.Name = "m_portNameToolBox";
            this.m_portNameToolBox.Size = new System.Drawing.Size(121, 25);
            this.m_portNameToolBox.Text = "COM1";
            this.m_portNameToolBox.ToolTipText = "COM Port Name";
            // 
            // m_openToolButton
            // 
            this.m_openToolButton.Image = ((System.Drawing.Image)(resources.GetObject("m_openToolButton.Image")));
            this.m_openToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_openToolButton.Name = "m_openToolButton";
            this.m_openToolButton.Size = new System.Drawing.Size(53, 22);
            this.m_openToolButton.Text = "Open";
            this.m_openToolButton.ToolTipText = "Open Com Port";
            this.m_openToolButton.Click += new System.EventHandler(this.m_openToolButton_Click);
            // 
            // m_closeToolButton
            // 
            this.m_closeToolButton.Image = ((System.Drawing.Image)(resources.GetObject("m_closeToolButton.Image")));
            this.m_closeToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_closeToolButton.Name = "m_closeToolButton";
            this.m_closeToolButton.Size = new System.Drawing.Size(53, 22);
            this.m_closeToolButton.Text = "Close";
            this.m_closeToolButton.ToolTipText = "Close Com Port";
            this.m_closeToolButton.Click += new System.EventHandler(this.m_closeToolButton_Click);
            // 
            // m_powerLedToolStrip
            // 
            this.m_powerLedToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_powerLedToolStrip.Enabled = false;
            this.m_powerLedToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_powerLedColorToolButton,
            this.m_powerLedIntensityToolButton});
            this.m_powerLedToolStrip.Location = new System.Drawing.Point(3, 49);
            this.m_powerLedToolStrip.Name = "m_powerLedToolStrip";
            this.m_powerLedToolStrip.Size = new System.Drawing.Size(256, 25);
            this.m_powerLedToolStrip.TabIndex = 5;
            // 
            // m_powerLedColorToolButton
            // 
            this.m_powerLedColorToolButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_powerLedColorToolButton.Items.AddRange(new object[] {
            "PowerColor - Green",
            "PowerColor - Amber",
            "PowerColor - Red"});
            this.m_powerLedColorToolButton.Name = "m_powerLedColorToolButton";
            this.m_powerLedColorToolButton.Size = new System.Drawing.Size(121, 25);
            this.m_powerLedColorToolButton.SelectedIndexChanged += new System.EventHandler(this.m_powerLedColorToolButton_SelectedIndexChanged);
            // 
            // m_powerLedIntensityToolButton
            // 
            this.m_powerLedIntensityToolButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_powerLedIntensityToolButton.Items.AddRange(new object[] {
            "Power Intensity - Off",
            "Power Intensity - Low",
            "Power Intensity - Med",
            "Power Intensity - Max"});
            this.m_powerLedIntensityToolButton.Name = "m_powerLedIntensityToolButton";
            this.m_powerLedIntensityToolButton.Size = new System.Drawing.Size(121, 25);
            this.m_powerLedIntensityToolButton.SelectedIndexChanged += new System.EventHandler(this.m_powerLedIntensityToolButton_SelectedIndexChanged);
            // 
            // m_songToolStrip
            // 
            this.m_songToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_songToolStrip.Enabled = false;
            this.m_songToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_selectSongToolButton,
            this.m_playSongToolButton,
            this.m_addSongToolButton});
            this.m_songToolStrip.Location = new System.Drawing.Point(3, 74);
            this.m_songToolStrip.Name = "m_songToolStrip";
            this.m_songToolStrip.Size = new System.Drawing.Size(253, 25);
            this.m_songToolStrip.TabIndex = 7;
            // 
            // m_selectSongToolButton
            // 
            this.m_selectSongToolButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_selectSongToolButton.Name = "m_selectSongToolButton";
            this.m_selectSongToolButton.Size = new System.Drawing.Size(121, 25);
            this.m_selectSongToolButton.SelectedIndexChanged += new System.EventHandler(this.m_selectSongToolButton_SelectedIndexChanged);
            // 
            // m_playSongToolButton
            // 
            this.m_playSongToolButton.Image = ((System.Drawing.Image)(resources.GetObject("m_playSongToolButton.Image")));
            this.m_playSongToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_playSongToolButton.Name = "m_playSongToolButton";
            this.m_playSongToolButton.Size = new System.Drawing.Size(47, 22);
            this.m_playSongToolButton.Text = "Play";
            this.m_playSongToolButton.Click += new System.EventHandler(this.m_playSongToolButton_Click);
            // 
            // m_addSongToolButton
            // 
            this.m_addSongToolButton.Image = global::RoombaControllerUI.Properties.Resources.addsong_icon;
            this.m_addSongToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_addSongToolButton.Name = "m_addSongToolButton";
            this.m_addSongToolButton.Size = new System.Drawing.Size(73, 22);
            this.m_addSongToolButton.Text = "Add Song";
            this.m_addSongToolButton.ToolTipText = "Add Song";
            this.m_addSongToolButton.Click += new System.EventHandler(this.m_addSongToolButton_Click);
            // 
            // m_statusLedToolStrip
            // 
            this.m_statusLedToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.m_statusLedToolStrip.Enabled = false;
            this.m_statusLedToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_statusLedSelectToolButton});
            this.m_statusLedToolStrip.Location = new System.Drawing.Point(15, 99);
            this.m_statusLedToolStrip.Name = "m_statusLedToolStrip";
            this.m_statusLedToolStrip.Size = new System.Drawing.Size(133, 25);
            this.m_statusLedToolStrip.TabIndex = 3;
            this.m_statusLedToolStrip.Text = "Status LED";
            // 
            // m_statusLedSelectToolButton
            // 
            this.m_statusLedSelectToolButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_statusLedSelectToolButton.Items.AddRange(new object[] {
            "Status LED - Off",
            "Status LED - Red",
            "Status LED - Amber",
            "Status LED - Green"});
            this.m_statusLedSelectToolButton.Name = "m_statusLedSelectToolButton";
            this.m_statusLedSelectToolButton.Size = new System.Drawing.Size(121, 25);
            this.m_statusLedSelectToolButton.ToolTipText = "Status LED";
            this.m_statusLedSelectToolButton.SelectedIndexChanged += new System.EventHandler(this.m_statusLedSelectToolButton_SelectedIndexChanged);
            // 
            // m_roomba
            // 
            this.m_roomba.BaudRate = IRobot.Automation.RoombaBaudRate.Baud57600;
            this.m_roomba.CleanLed = false;
            this.m_roomba.ControlRefreshFrequency = 0;
            this.m_roomba.DirtDetectedLed = false;
            this.m_roomba.EmergencyStopReasons = ((IRobot.Automation.EmergencyStopReason)((((IRobot.Automation.EmergencyStopReason.CliffDetection | IRobot.Automation.EmergencyStopReason.BumperDetection) 
            | IRobot.Automation.EmergencyStopReason.DriveMotorOvercurrent) 
            | IRobot.Automation.EmergencyStopReason.WallEntered)));
            this.m_roomba.EnablePolling = true;
            this.m_roomba.MaxLed = false;
            this.m_roomba.PortName = "COM5";
            this.m_roomba.PowerLedColor = IRobot.Automation.PowerLedColor.Green;
            this.m_roomba.PowerLedIntensity = IRobot.Automation.PowerLedIntensity.Maximum;
            this.m_roomba.PowerRefreshFrequency = 0;
            this.m_roomba.RecieveTimeout = 5000;
            this.m_roomba.SendTimeout = 1000;
            this.m_roomba.SensorRefreshFrequency = 0;
            this.m_roomba.SpotLed = false;
            this.m_roomba.StatusLed = IRobot.Automation.StatusLedColor.Green;
            this.m_roomba.StatusPollInterval = 500;
            this.m_roomba.StopOnBumperDown = true;
            this.m_roomba.StopOnCliffDown = true;
            this.m_roomba.StopOnDriveMotorOverCurrent = true;
            this.m_roomba.StopOnWallEnter = true;
            this.m_roomba.VacuumEnabled += new System.EventHandler(this.m_roomba_VacuumEnabled);
            this.m_roomba.MainBrushEnabled += new System.EventHandler(this.m_roomba_MainBrushEnabled);
            this.m_roomba.EmergencyStop += new System.EventHandler<IRobot.Automation.EmergencyStopEventArgs>(this.m_roomba_EmergencyStop);
            this.m_roomba.MotorOverCurrentsChanged += new System.EventHandler<IRobot.Automation.MotorStateChangedEventArgs>(this.m_roomba_MotorOverCurrentsChanged);
            this.m_roomba.SideBrushDisabled += new System.EventHandler(this.m_roomba_SideBrushDisabled);
            this.m_roomba.VacuumDisabled += new System.EventHandler(this.m_roomba_VacuumDisabled);
            this.m_roomba.LedStatusChanged += new System.EventHandler(this.m_roomba_LedStatusChanged);
            this.m_roomba.MainBrushDisabled += new System.EventHandler(this.m_roomba_MainBrushDisabled);
            this.m_roomba.SideBrushEnabled += new System.EventHandler(this.m_roomba_SideBrushEnabled);
            // 
            // RoombaControllerUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 437);
            this.Controls.Add(this.m_toolStripContainer);
            this.Name = "RoombaControllerUI";
            this.Text = "Form1";
            this.m_mainMenuStrip.ResumeLayout(false);
            this.m_mainMenuStrip.PerformLayout();
            this.m_toolStripContainer.BottomToolStripPanel.ResumeLayout(false);
            this.m_toolStripContainer.BottomToolStripPanel.PerformLayout();
            this.m_toolStripContainer.LeftToolStripPanel.ResumeLayout(false);
            this.m_toolStripContainer.LeftToolStripPanel.PerformLayout();
            this.m_toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.m_toolStripContainer.TopToolStripPanel.PerformLayout();
            this.m_toolStripContainer.ResumeLayout(false);
            this.m_toolStripContainer.PerformLayout();
            this.m_statusStrip.ResumeLayout(false);
            this.m_statusStrip.PerformLayout();
            this.m_buttonLedsToolStrip.ResumeLayout(false);
            this.m_buttonLedsToolStrip.PerformLayout();
            this.m_motorStatusToolStrip.ResumeLayout(false);
            this.m_motorStatusToolStrip.PerformLayout();
            this.m_connectionToolStrip.ResumeLayout(false);
            this.m_connectionToolStrip.PerformLayout();
            this.m_powerLedToolStrip.ResumeLayout(false);
            this.m_powerLedToolStrip.PerformLayout();
            this.m_songToolStrip.ResumeLayout(false);
            this.m_songToolStrip.PerformLayout();
            this.m_statusLedToolStrip.ResumeLayout(false);
            this.m_statusLedToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MenuStrip m_mainMenuStrip;
        private ToolStripMenuItem m_fileMenu;
        private ToolStripMenuItem m_fileConnectMenu;
        private ToolStripMenuItem m_fileDisconnectMenu;
        private ToolStripSeparator m_fileMenuSep0;
        private ToolStripMenuItem m_fileExitMenu;
        private ToolStripMenuItem m_helpMenu;
        private ToolStripMenuItem m_helpAboutMenu;
        private ToolStripContainer m_toolStripContainer;
        private ToolStrip m_statusLedToolStrip;
        private ToolStrip m_buttonLedsToolStrip;
        private ToolStripButton m_spotLedToolButton;
        private ToolStripButton m_cleanLedToolButton;
        private ToolStripButton m_maxLedToolButton;
        private ToolStripButton m_dirtLedToolButton;
        private ToolStrip m_powerLedToolStrip;
        private ToolStrip m_connectionToolStrip;
        private ToolStripComboBox m_portNameToolBox;
        private ToolStrip m_songToolStrip;
        private ToolStripComboBox m_selectSongToolButton;
        private ToolStripButton m_playSongToolButton;
        private ToolStrip m_motorStatusToolStrip;
        private ToolStripButton m_mainBrushToolButton;
        private ToolStripButton m_vacuumToolButton;
        private ToolStripButton m_sideBrushToolButton;
        private ToolStripComboBox m_statusLedSelectToolButton;
        private ToolStripComboBox m_powerLedColorToolButton;
        private ToolStripComboBox m_powerLedIntensityToolButton;
        private ToolStripButton m_addSongToolButton;
        private ToolStripButton m_openToolButton;
        private ToolStripButton m_closeToolButton;
        private ToolStripMenuItem m_viewMenu;
        private ToolStripMenuItem m_viewToolbarsMenu;
        private ToolStripMenuItem m_viewToolbarsStatusLedMenu;
        private ToolStripMenuItem m_viewToolbarsPowerMenu;
        private ToolStripMenuItem m_viewToolbarsButtonLedsMenu;
        private ToolStripMenuItem m_viewToolbarsConnectionMenu;
        private ToolStripMenuItem m_viewToolbarsMotorsMenu;
        private ToolStripMenuItem m_viewToolbarsSongsMenu;
        private ToolStripMenuItem m_controlMenu;
        private ToolStripMenuItem m_controlPowerMenu;
        private ToolStripSeparator m_viewMenuSep0;
        private ToolStripMenuItem m_viewOptionsMenu;
        private ToolStripMenuItem m_controlStatusMenu;
        private ToolStripMenuItem m_controlButtonLedsMenu;
        private ToolStripSeparator m_controlMenuSep0;
        private ToolStripMenuItem m_controlMotorsMenu;
        private ToolStripSeparator m_controlMenuSep1;
        private ToolStripMenuItem m_controlSongsMenu;
        private ToolStripMenuItem m_controlPowerLedIntensityMenu;
        private ToolStripMenuItem m_controlPowerLedIntensityOffMenu;
        private ToolStripMenuItem m_controlPowerLedIntensityMinMenu;
        private ToolStripMenuItem m_controlPowerLedIntensityMedMenu;
        private ToolStripMenuItem m_controlPowerLedIntensityMaxMenu;
        private ToolStripMenuItem m_controlPowerLedColorMenu;
        private ToolStripMenuItem m_controlPowerLedColorGreenMenu;
        private ToolStripMenuItem m_controlPowerLedColorAmberMenu;
        private ToolStripMenuItem m_controlPowerLedColorRedMenu;
        private ToolStripMenuItem m_controlStatusOffMenu;
        private ToolStripMenuItem m_controlStatusGreenMenu;
        private ToolStripMenuItem m_controlStatusAmberMenu;
        private ToolStripMenuItem m_controlStatusRedMenu;
        private ToolStripMenuItem m_controlButtonLedsSpotMenu;
        private ToolStripMenuItem m_controlButtonLedsCleanMenu;
        private ToolStripMenuItem m_controlButtonLedsMaxMenu;
        private ToolStripMenuItem m_controlButtonLedsDirtMenu;
        private ToolStripMenuItem m_controlMotorsMainBrushMenu;
        private ToolStripMenuItem m_controlMotorsVacuumMenu;
        private ToolStripMenuItem m_controlMotorsSideBrushMenu;
        private ToolStripMenuItem m_controlSongsAddMenu;
        private ToolStripMenuItem m_controlSongsPlayMenu;
        private ToolStripMenuItem m_viewWindowsMenu;
        private ToolStripMenuItem m_viewWindowsStatusMenu;
        private StatusStrip m_statusStrip;
        private ToolStripStatusLabel m_overCurrentStatusBar;
        private ToolStripStatusLabel m_emergencyStopStatusBar;

        private IRobot.Automation.RoombaController m_roomba;
    }
}
