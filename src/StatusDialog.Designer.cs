using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IRobot.Automation;

namespace RoombaControllerUI
{
    public partial class StatusDialog
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.m_voltText = new System.Windows.Forms.TextBox();
            this.m_tempText = new System.Windows.Forms.TextBox();
            this.m_currentText = new System.Windows.Forms.TextBox();
            this.m_chargeStateText = new System.Windows.Forms.TextBox();
            this.m_chargeText = new System.Windows.Forms.TextBox();
            this.m_capacityText = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_opCodeText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.m_rCliffLabel = new System.Windows.Forms.Label();
            this.m_lCliffLabel = new System.Windows.Forms.Label();
            this.m_frCliffLabel = new System.Windows.Forms.Label();
            this.m_flCliffLabel = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.m_dirtRightLabel = new System.Windows.Forms.Label();
            this.m_dirtLeftLabel = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.m_vacuumLabel = new System.Windows.Forms.Label();
            this.m_sideBrushLabel = new System.Windows.Forms.Label();
            this.m_mainBrushLabel = new System.Windows.Forms.Label();
            this.m_rightDriveLabel = new System.Windows.Forms.Label();
            this.m_leftDriveLabel = new System.Windows.Forms.Label();
            this.m_vWallLabel = new System.Windows.Forms.Label();
            this.m_wallLabel = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_bumpRightLabel = new System.Windows.Forms.Label();
            this.m_bumpLeftLabel = new System.Windows.Forms.Label();
            this.m_dropCasterLabel = new System.Windows.Forms.Label();
            this.m_dropRightLabel = new System.Windows.Forms.Label();
            this.m_dropLeftLabel = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.m_maxButtonLabel = new System.Windows.Forms.Label();
            this.m_cleanButtonLabel = new System.Windows.Forms.Label();
            this.m_spotButtonLabel = new System.Windows.Forms.Label();
            this.m_powerButtonLabel = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.m_distanceText = new System.Windows.Forms.TextBox();
            this.m_angleText = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.m_isMovingText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_isTurningText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_modeText = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_pulseTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.m_voltText);
            this.groupBox2.Controls.Add(this.m_tempText);
            this.groupBox2.Controls.Add(this.m_currentText);
            this.groupBox2.Controls.Add(this.m_chargeStateText);
            this.groupBox2.Controls.Add(this.m_chargeText);
            this.groupBox2.Controls.Add(this.m_capacityText);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(12, 163);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(174, 184);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Power Status";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Voltage:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Temp:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Current:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "State:";
            // 
            // m_voltText
            // 
            this.m_voltText.Location = new System.Drawing.Point(59, 147);
            this.m_voltText.Name = "m_voltText";
            this.m_voltText.ReadOnly = true;
            this.m_voltText.Size = new System.Drawing.Size(100, 20);
            this.m_voltText.TabIndex = 13;
            // 
            // m_tempText
            // 
            this.m_tempText.Location = new System.Drawing.Point(59, 121);
            this.m_tempText.Name = "m_tempText";
            this.m_tempText.ReadOnly = true;
            this.m_tempText.Size = new System.Drawing.Size(100, 20);
            this.m_tempText.TabIndex = 12;
            // 
            // m_currentText
            // 
            this.m_currentText.Location = new System.Drawing.Point(59, 95);
            this.m_currentText.Name = "m_currentText";
            this.m_currentText.ReadOnly = true;
            this.m_currentText.Size = new System.Drawing.Size(100, 20);
            this.m_currentText.TabIndex = 11;
            // 
            // m_chargeStateText
            // 
            this.m_chargeStateText.Location = new System.Drawing.Point(59, 69);
            this.m_chargeStateText.Name = "m_chargeStateText";
            this.m_chargeStateText.ReadOnly = true;
            this.m_chargeStateText.Size = new System.Drawing.Size(100, 20);
            this.m_chargeStateText.TabIndex = 10;
            // 
            // m_chargeText
            // 
            this.m_chargeText.Location = new System.Drawing.Point(59, 43);
            this.m_chargeText.Name = "m_chargeText";
            this.m_chargeText.ReadOnly = true;
            this.m_chargeText.Size = new System.Drawing.Size(100, 20);
            this.m_chargeText.TabIndex = 9;
            // 
            // m_capacityText
            // 
            this.m_capacityText.Location = new System.Drawing.Point(60, 16);
            this.m_capacityText.Name = "m_capacityText";
            this.m_capacityText.ReadOnly = true;
            this.m_capacityText.Size = new System.Drawing.Size(100, 20);
            this.m_capacityText.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Charge:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Capacity:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_modeText);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.m_isTurningText);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.m_isMovingText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_opCodeText);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(174, 145);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Operation Status";
            // 
            // m_opCodeText
            // 
            this.m_opCodeText.Location = new System.Drawing.Point(62, 18);
            this.m_opCodeText.Name = "m_opCodeText";
            this.m_opCodeText.ReadOnly = true;
            this.m_opCodeText.Size = new System.Drawing.Size(100, 20);
            this.m_opCodeText.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "OpCode:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.m_vWallLabel);
            this.groupBox4.Controls.Add(this.m_wallLabel);
            this.groupBox4.Controls.Add(this.m_rCliffLabel);
            this.groupBox4.Controls.Add(this.m_lCliffLabel);
            this.groupBox4.Controls.Add(this.m_frCliffLabel);
            this.groupBox4.Controls.Add(this.m_flCliffLabel);
            this.groupBox4.Location = new System.Drawing.Point(192, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(174, 94);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Wall and Cliff Sensors";
            // 
            // m_rCliffLabel
            // 
            this.m_rCliffLabel.AutoSize = true;
            this.m_rCliffLabel.Location = new System.Drawing.Point(96, 42);
            this.m_rCliffLabel.Name = "m_rCliffLabel";
            this.m_rCliffLabel.Size = new System.Drawing.Size(52, 13);
            this.m_rCliffLabel.TabIndex = 3;
            this.m_rCliffLabel.Text = "Right Cliff";
            // 
            // m_lCliffLabel
            // 
            this.m_lCliffLabel.AutoSize = true;
            this.m_lCliffLabel.Location = new System.Drawing.Point(13, 42);
            this.m_lCliffLabel.Name = "m_lCliffLabel";
            this.m_lCliffLabel.Size = new System.Drawing.Size(45, 13);
            this.m_lCliffLabel.TabIndex = 2;
            this.m_lCliffLabel.Text = "Left Cliff";
            // 
            // m_frCliffLabel
            // 
            this.m_frCliffLabel.AutoSize = true;
            this.m_frCliffLabel.Location = new System.Drawing.Point(96, 20);
            this.m_frCliffLabel.Name = "m_frCliffLabel";
            this.m_frCliffLabel.Size = new System.Drawing.Size(61, 13);
            this.m_frCliffLabel.TabIndex = 1;
            this.m_frCliffLabel.Text = "F Right Cliff";
            // 
            // m_flCliffLabel
            // 
            this.m_flCliffLabel.AutoSize = true;
            this.m_flCliffLabel.Location = new System.Drawing.Point(13, 20);
            this.m_flCliffLabel.Name = "m_flCliffLabel";
            this.m_flCliffLabel.Size = new System.Drawing.Size(54, 13);
            this.m_flCliffLabel.TabIndex = 0;
            this.m_flCliffLabel.Text = "F Left Cliff";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.m_dirtRightLabel);
            this.groupBox5.Controls.Add(this.m_dirtLeftLabel);
            this.groupBox5.Location = new System.Drawing.Point(192, 112);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(174, 45);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Dirt Detectors";
            // 
            // m_dirtRightLabel
            // 
            this.m_dirtRightLabel.AutoSize = true;
            this.m_dirtRightLabel.Location = new System.Drawing.Point(96, 20);
            this.m_dirtRightLabel.Name = "m_dirtRightLabel";
            this.m_dirtRightLabel.Size = new System.Drawing.Size(66, 13);
            this.m_dirtRightLabel.TabIndex = 13;
            this.m_dirtRightLabel.Text = "Dirt on Right";
            // 
            // m_dirtLeftLabel
            // 
            this.m_dirtLeftLabel.AutoSize = true;
            this.m_dirtLeftLabel.Location = new System.Drawing.Point(13, 20);
            this.m_dirtLeftLabel.Name = "m_dirtLeftLabel";
            this.m_dirtLeftLabel.Size = new System.Drawing.Size(59, 13);
            this.m_dirtLeftLabel.TabIndex = 12;
            this.m_dirtLeftLabel.Text = "Dirt on Left";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.m_vacuumLabel);
            this.groupBox6.Controls.Add(this.m_sideBrushLabel);
            this.groupBox6.Controls.Add(this.m_mainBrushLabel);
            this.groupBox6.Controls.Add(this.m_rightDriveLabel);
            this.groupBox6.Controls.Add(this.m_leftDriveLabel);
            this.groupBox6.Location = new System.Drawing.Point(12, 354);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(174, 93);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Motor Over Currents";
            // 
            // m_vacuumLabel
            // 
            this.m_vacuumLabel.AutoSize = true;
            this.m_vacuumLabel.Location = new System.Drawing.Point(13, 64);
            this.m_vacuumLabel.Name = "m_vacuumLabel";
            this.m_vacuumLabel.Size = new System.Drawing.Size(76, 13);
            this.m_vacuumLabel.TabIndex = 16;
            this.m_vacuumLabel.Text = "Vacuum Motor";
            // 
            // m_sideBrushLabel
            // 
            this.m_sideBrushLabel.AutoSize = true;
            this.m_sideBrushLabel.Location = new System.Drawing.Point(96, 39);
            this.m_sideBrushLabel.Name = "m_sideBrushLabel";
            this.m_sideBrushLabel.Size = new System.Drawing.Size(58, 13);
            this.m_sideBrushLabel.TabIndex = 11;
            this.m_sideBrushLabel.Text = "Side Brush";
            // 
            // m_mainBrushLabel
            // 
            this.m_mainBrushLabel.AutoSize = true;
            this.m_mainBrushLabel.Location = new System.Drawing.Point(13, 39);
            this.m_mainBrushLabel.Name = "m_mainBrushLabel";
            this.m_mainBrushLabel.Size = new System.Drawing.Size(60, 13);
            this.m_mainBrushLabel.TabIndex = 10;
            this.m_mainBrushLabel.Text = "Main Brush";
            // 
            // m_rightDriveLabel
            // 
            this.m_rightDriveLabel.AutoSize = true;
            this.m_rightDriveLabel.Location = new System.Drawing.Point(96, 17);
            this.m_rightDriveLabel.Name = "m_rightDriveLabel";
            this.m_rightDriveLabel.Size = new System.Drawing.Size(60, 13);
            this.m_rightDriveLabel.TabIndex = 9;
            this.m_rightDriveLabel.Text = "Drive Right";
            // 
            // m_leftDriveLabel
            // 
            this.m_leftDriveLabel.AutoSize = true;
            this.m_leftDriveLabel.Location = new System.Drawing.Point(13, 17);
            this.m_leftDriveLabel.Name = "m_leftDriveLabel";
            this.m_leftDriveLabel.Size = new System.Drawing.Size(53, 13);
            this.m_leftDriveLabel.TabIndex = 8;
            this.m_leftDriveLabel.Text = "Drive Left";
            // 
            // m_vWallLabel
            // 
            this.m_vWallLabel.AutoSize = true;
            this.m_vWallLabel.Location = new System.Drawing.Point(96, 65);
            this.m_vWallLabel.Name = "m_vWallLabel";
            this.m_vWallLabel.Size = new System.Drawing.Size(60, 13);
            this.m_vWallLabel.TabIndex = 9;
            this.m_vWallLabel.Text = "Virtual Wall";
            // 
            // m_wallLabel
            // 
            this.m_wallLabel.AutoSize = true;
            this.m_wallLabel.Location = new System.Drawing.Point(13, 65);
            this.m_wallLabel.Name = "m_wallLabel";
            this.m_wallLabel.Size = new System.Drawing.Size(28, 13);
            this.m_wallLabel.TabIndex = 8;
            this.m_wallLabel.Text = "Wall";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.m_bumpRightLabel);
            this.groupBox3.Controls.Add(this.m_bumpLeftLabel);
            this.groupBox3.Controls.Add(this.m_dropCasterLabel);
            this.groupBox3.Controls.Add(this.m_dropRightLabel);
            this.groupBox3.Controls.Add(this.m_dropLeftLabel);
            this.groupBox3.Location = new System.Drawing.Point(192, 250);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 97);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Wheel and Bump Sensors";
            // 
            // m_bumpRightLabel
            // 
            this.m_bumpRightLabel.AutoSize = true;
            this.m_bumpRightLabel.Location = new System.Drawing.Point(96, 72);
            this.m_bumpRightLabel.Name = "m_bumpRightLabel";
            this.m_bumpRightLabel.Size = new System.Drawing.Size(62, 13);
            this.m_bumpRightLabel.TabIndex = 19;
            this.m_bumpRightLabel.Text = "Bump Right";
            // 
            // m_bumpLeftLabel
            // 
            this.m_bumpLeftLabel.AutoSize = true;
            this.m_bumpLeftLabel.Location = new System.Drawing.Point(10, 72);
            this.m_bumpLeftLabel.Name = "m_bumpLeftLabel";
            this.m_bumpLeftLabel.Size = new System.Drawing.Size(55, 13);
            this.m_bumpLeftLabel.TabIndex = 18;
            this.m_bumpLeftLabel.Text = "Bump Left";
            // 
            // m_dropCasterLabel
            // 
            this.m_dropCasterLabel.AutoSize = true;
            this.m_dropCasterLabel.Location = new System.Drawing.Point(53, 47);
            this.m_dropCasterLabel.Name = "m_dropCasterLabel";
            this.m_dropCasterLabel.Size = new System.Drawing.Size(63, 13);
            this.m_dropCasterLabel.TabIndex = 16;
            this.m_dropCasterLabel.Text = "Drop Caster";
            // 
            // m_dropRightLabel
            // 
            this.m_dropRightLabel.AutoSize = true;
            this.m_dropRightLabel.Location = new System.Drawing.Point(96, 23);
            this.m_dropRightLabel.Name = "m_dropRightLabel";
            this.m_dropRightLabel.Size = new System.Drawing.Size(58, 13);
            this.m_dropRightLabel.TabIndex = 13;
            this.m_dropRightLabel.Text = "Drop Right";
            // 
            // m_dropLeftLabel
            // 
            this.m_dropLeftLabel.AutoSize = true;
            this.m_dropLeftLabel.Location = new System.Drawing.Point(10, 23);
            this.m_dropLeftLabel.Name = "m_dropLeftLabel";
            this.m_dropLeftLabel.Size = new System.Drawing.Size(51, 13);
            this.m_dropLeftLabel.TabIndex = 12;
            this.m_dropLeftLabel.Text = "Drop Left";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.m_maxButtonLabel);
            this.groupBox7.Controls.Add(this.m_cleanButtonLabel);
            this.groupBox7.Controls.Add(this.m_spotButtonLabel);
            this.groupBox7.Controls.Add(this.m_powerButtonLabel);
            this.groupBox7.Location = new System.Drawing.Point(192, 163);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(174, 82);
            this.groupBox7.TabIndex = 17;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Button Status";
            // 
            // m_maxButtonLabel
            // 
            this.m_maxButtonLabel.AutoSize = true;
            this.m_maxButtonLabel.Location = new System.Drawing.Point(99, 56);
            this.m_maxButtonLabel.Name = "m_maxButtonLabel";
            this.m_maxButtonLabel.Size = new System.Drawing.Size(27, 13);
            this.m_maxButtonLabel.TabIndex = 23;
            this.m_maxButtonLabel.Text = "Max";
            // 
            // m_cleanButtonLabel
            // 
            this.m_cleanButtonLabel.AutoSize = true;
            this.m_cleanButtonLabel.Location = new System.Drawing.Point(13, 55);
            this.m_cleanButtonLabel.Name = "m_cleanButtonLabel";
            this.m_cleanButtonLabel.Size = new System.Drawing.Size(34, 13);
            this.m_cleanButtonLabel.TabIndex = 22;
            this.m_cleanButtonLabel.Text = "Clean";
            // 
            // m_spotButtonLabel
            // 
            this.m_spotButtonLabel.AutoSize = true;
            this.m_spotButtonLabel.Location = new System.Drawing.Point(99, 23);
            this.m_spotButtonLabel.Name = "m_spotButtonLabel";
            this.m_spotButtonLabel.Size = new System.Drawing.Size(29, 13);
            this.m_spotButtonLabel.TabIndex = 21;
            this.m_spotButtonLabel.Text = "Spot";
            // 
            // m_powerButtonLabel
            // 
            this.m_powerButtonLabel.AutoSize = true;
            this.m_powerButtonLabel.Location = new System.Drawing.Point(13, 23);
            this.m_powerButtonLabel.Name = "m_powerButtonLabel";
            this.m_powerButtonLabel.Size = new System.Drawing.Size(37, 13);
            this.m_powerButtonLabel.TabIndex = 20;
            this.m_powerButtonLabel.Text = "Power";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.m_distanceText);
            this.groupBox8.Controls.Add(this.m_angleText);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Location = new System.Drawing.Point(192, 354);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(174, 93);
            this.groupBox8.TabIndex = 18;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Location";
            // 
            // m_distanceText
            // 
            this.m_distanceText.Location = new System.Drawing.Point(63, 41);
            this.m_distanceText.Name = "m_distanceText";
            this.m_distanceText.ReadOnly = true;
            this.m_distanceText.Size = new System.Drawing.Size(100, 20);
            this.m_distanceText.TabIndex = 11;
            // 
            // m_angleText
            // 
            this.m_angleText.Location = new System.Drawing.Point(63, 14);
            this.m_angleText.Name = "m_angleText";
            this.m_angleText.ReadOnly = true;
            this.m_angleText.Size = new System.Drawing.Size(100, 20);
            this.m_angleText.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 9;
            this.label16.Text = "Distance:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Angle:";
            // 
            // m_isMovingText
            // 
            this.m_isMovingText.Location = new System.Drawing.Point(62, 49);
            this.m_isMovingText.Name = "m_isMovingText";
            this.m_isMovingText.ReadOnly = true;
            this.m_isMovingText.Size = new System.Drawing.Size(100, 20);
            this.m_isMovingText.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "IsMoving";
            // 
            // m_isTurningText
            // 
            this.m_isTurningText.Location = new System.Drawing.Point(62, 79);
            this.m_isTurningText.Name = "m_isTurningText";
            this.m_isTurningText.ReadOnly = true;
            this.m_isTurningText.Size = new System.Drawing.Size(100, 20);
            this.m_isTurningText.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "IsTurning";
            // 
            // m_modeText
            // 
            this.m_modeText.Location = new System.Drawing.Point(62, 110);
            this.m_modeText.Name = "m_modeText";
            this.m_modeText.ReadOnly = true;
            this.m_modeText.Size = new System.Drawing.Size(100, 20);
            this.m_modeText.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Mode";
            // 
            // m_pulseTimer
            // 
            this.m_pulseTimer.Interval = 500;
            this.m_pulseTimer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // StatusDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 470);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "StatusForm";
            this.Text = "StatusForm";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private GroupBox groupBox2;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private TextBox m_voltText;
        private TextBox m_tempText;
        private TextBox m_currentText;
        private TextBox m_chargeStateText;
        private TextBox m_chargeText;
        private TextBox m_capacityText;
        private Label label6;
        private Label label5;
        private GroupBox groupBox1;
        private TextBox m_opCodeText;
        private Label label2;
        private GroupBox groupBox4;
        private Label m_rCliffLabel;
        private Label m_lCliffLabel;
        private Label m_frCliffLabel;
        private Label m_flCliffLabel;
        private GroupBox groupBox5;
        private Label m_dirtRightLabel;
        private Label m_dirtLeftLabel;
        private GroupBox groupBox6;
        private Label m_vacuumLabel;
        private Label m_sideBrushLabel;
        private Label m_mainBrushLabel;
        private Label m_rightDriveLabel;
        private Label m_leftDriveLabel;
        private Label m_vWallLabel;
        private Label m_wallLabel;
        private GroupBox groupBox3;
        private Label m_bumpRightLabel;
        private Label m_bumpLeftLabel;
        private Label m_dropCasterLabel;
        private Label m_dropRightLabel;
        private Label m_dropLeftLabel;
        private GroupBox groupBox7;
        private TextBox m_isTurningText;
        private Label label3;
        private TextBox m_isMovingText;
        private Label label1;
        private GroupBox groupBox8;
        private TextBox m_distanceText;
        private TextBox m_angleText;
        private Label label16;
        private Label label17;
        private TextBox m_modeText;
        private Label label4;
        private Label m_maxButtonLabel;
        private Label m_cleanButtonLabel;
        private Label m_spotButtonLabel;
        private Label m_powerButtonLabel;
        private Timer m_pulseTimer;

        private RoombaController m_controller;

        private Font m_inactiveFont;
        private Font m_activeFont;
        private Color m_activeColor;
        private Color m_inactiveColor;
    }
}
