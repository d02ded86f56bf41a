/*
 * Shows a live view of one RoombaController: its sensor, button and motor events switch individual
 * labels between a bold red active look and the normal look, while a 500 ms timer polls movement,
 * mode, power and location values into read-only text boxes. The two fonts and two colours made in
 * the default constructor are shared by every handler, so they must exist before any event
 * arrives, and the constructor chaining ensures that. Polling starts when the form first loads and
 * stops only when a close is allowed to finish; a user close only hides the form, so polling goes
 * on while it is hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IRobot.Automation;

namespace RoombaControllerUI
{
    public partial class StatusDialog : Form
    {
        /// <summary>
        /// Builds the controls and the shared look that every highlight handler uses. It leaves
        /// m_controller unset, so a form made only with this constructor must not be shown, because
        /// Timer_Tick reads the controller on every tick.
        /// </summary>
        public StatusDialog()
        {
            InitializeComponent();

            // Both fonts are derived from the form's own font, so a highlighted label changes
            // weight but keeps its family and size; each label is given one of these shared
            // instances rather than a font of its own.
            m_inactiveFont = new Font(this.Font, FontStyle.Regular);
            m_activeFont = new Font(this.Font, FontStyle.Bold);
            m_activeColor = Color.Red;
            m_inactiveColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Attaches the dialog to a single controller. Chaining to the default constructor comes
        /// first so the fonts and colours are already set before any subscription, and an event
        /// raised as soon as it is wired finds them ready.
        /// </summary>
        public StatusDialog(RoombaController controller)
            : this()
        {
            m_controller = controller;

            // Each event below gets its own handler that restyles one label, or five for the motor
            // event. A label shows no sensor state until its first event arrives, so until then
            // every indicator keeps the look set in the designer.
            m_controller.BumpLeftChanged += new EventHandler<BumpSensorChangedEventArgs>(m_controller_BumpLeftChanged);
            m_controller.BumpRightChanged += new EventHandler<BumpSensorChangedEventArgs>(m_controller_BumpRightChanged);
            m_controller.CleanButtonDown += new EventHandler(m_controller_CleanButtonDown);
            m_controller.CleanButtonUp += new EventHandler(m_controller_CleanButtonUp);
            m_controller.CliffFrontLeftChanged += new EventHandler<CliffSensorChangedEventArgs>(m_controller_CliffFrontLeftChanged);
            m_controller.CliffFrontRightChanged += new EventHandler<CliffSensorChangedEventArgs>(m_controller_CliffFrontRightChanged);
            m_controller.CliffLeftChanged += new EventHandler<CliffSensorChangedEventArgs>(m_controller_CliffLeftChanged);
            m_controller.CliffRightChanged += new EventHandler<CliffSensorChangedEventArgs>(m_controller_CliffRightChanged);
            m_controller.DirtDetectorLeftChanged += new EventHandler<DirtDetectorSensorChangedEventArgs>(m_controller_DirtDetectorLeftChanged);
            m_controller.DirtDetectorRightChanged += new EventHandler<DirtDetectorSensorChangedEventArgs>(m_controller_DirtDetectorRightChanged);
            m_controller.MaxButtonDown += new EventHandler(m_controller_MaxButtonDown);
            m_controller.MaxButtonUp += new EventHandler(m_controller_MaxButtonUp);
            m_controller.MotorOverCurrentsChanged += new EventHandler<MotorStateChangedEventArgs>(m_controller_MotorOverCurrentsChanged);
            m_controller.PowerButtonDown += new EventHandler(m_controller_PowerButtonDown);
            m_controller.PowerButtonUp += new EventHandler(m_controller_PowerButtonUp);
            m_controller.SpotButtonDown += new EventHandler(m_controller_SpotButtonDown);
            m_controller.SpotButtonUp += new EventHandler(m_controller_SpotButtonUp);
            m_controller.VirtualWallChanged += new EventHandler<WallSensorChangedEventArgs>(m_controller_VirtualWallChanged);
            m_controller.WallChanged += new EventHandler<WallSensorChangedEventArgs>(m_controller_WallChanged);
            m_controller.WheelDropCasterChanged += new EventHandler<BumpSensorChangedEventArgs>(m_controller_WheelDropCasterChanged);
            m_controller.WheelDropLeftChanged += new EventHandler<BumpSensorChangedEventArgs>(m_controller_WheelDropLeftChanged);
            m_controller.WheelDropRightChanged += new EventHandler<BumpSensorChangedEventArgs>(m_controller_WheelDropRightChanged);
        }

        /// <summary>
        /// Highlights the right wheel-drop label when the new reading is true and restores the
        /// normal look for any other value. The other boolean sensor handlers below have the same
        /// shape, each for its own label.
        /// </summary>
        void m_controller_WheelDropRightChanged(object sender, BumpSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_dropRightLabel.Font = m_activeFont;
                m_dropRightLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_dropRightLabel.Font = m_inactiveFont;
                m_dropRightLabel.ForeColor = m_inactiveColor;
            }

        }

        void m_controller_WheelDropLeftChanged(object sender, BumpSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_dropLeftLabel.Font = m_activeFont;
                m_dropLeftLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_dropLeftLabel.Font = m_inactiveFont;
                m_dropLeftLabel.ForeColor = m_inactiveColor;
            }
        }

        void m_controller_WheelDropCasterChanged(object sender, BumpSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_dropCasterLabel.Font = m_activeFont;
                m_dropCasterLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_dropCasterLabel.Font = m_inactiveFont;
                m_dropCasterLabel.ForeColor = m_inactiveColor;
            }
        }

        /// <summary>
        /// The wall and virtual wall labels sit in the same group box as the cliff labels, but
        /// separate events and handlers drive them.
        /// </summary>
        void m_controller_WallChanged(object sender, WallSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_wallLabel.Font = m_activeFont;
                m_wallLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_wallLabel.Font = m_inactiveFont;
                m_wallLabel.ForeColor = m_inactiveColor;
            }
        }

        void m_controller_VirtualWallChanged(object sender, WallSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_vWallLabel.Font = m_activeFont;
                m_vWallLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_vWallLabel.Font = m_inactiveFont;
                m_vWallLabel.ForeColor = m_inactiveColor;
            }
        }

        /// <summary>
        /// Buttons report edges, not values: Down applies the active look and Up clears it, so a
        /// label stays highlighted from a Down until its matching Up.
        /// </summary>
        void m_controller_SpotButtonUp(object sender, EventArgs e)
        {
            m_spotButtonLabel.Font = m_inactiveFont;
            m_spotButtonLabel.ForeColor = m_inactiveColor;
        }

        void m_controller_SpotButtonDown(object sender, EventArgs e)
        {
            m_spotButtonLabel.Font = m_activeFont;
            m_spotButtonLabel.ForeColor = m_activeColor;
        }

        void m_controller_PowerButtonUp(object sender, EventArgs e)
        {
            m_powerButtonLabel.Font = m_inactiveFont;
            m_powerButtonLabel.ForeColor = m_inactiveColor;
        }

        void m_controller_PowerButtonDown(object sender, EventArgs e)
        {
            m_powerButtonLabel.Font = m_activeFont;
            m_powerButtonLabel.ForeColor = m_activeColor;
        }

        /// <summary>
        /// The new motor state is a set of flags, and each of the five labels tests only its own
        /// flag. Several labels can therefore be lit at once, and every label whose flag is not in
        /// the set is reset. For example, a state of LeftDrive combined with Vacuum highlights
        /// Drive Left and Vacuum Motor and returns the other three to normal.
        /// </summary>
        void m_controller_MotorOverCurrentsChanged(object sender, MotorStateChangedEventArgs e)
        {
            if ((e.New & MotorState.LeftDrive) == MotorState.LeftDrive)
            {
                m_leftDriveLabel.Font = m_activeFont;
                m_leftDriveLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_leftDriveLabel.Font = m_inactiveFont;
                m_leftDriveLabel.ForeColor = m_inactiveColor;
            }

            if ((e.New & MotorState.RightDrive) == MotorState.RightDrive)
            {
                m_rightDriveLabel.Font = m_activeFont;
                m_rightDriveLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_rightDriveLabel.Font = m_inactiveFont;
                m_rightDriveLabel.ForeColor = m_inactiveColor;
            }

            if ((e.New & MotorState.MainBrush) == MotorState.MainBrush)
            {
                m_mainBrushLabel.Font = m_activeFont;
                m_mainBrushLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_mainBrushLabel.Font = m_inactiveFont;
                m_mainBrushLabel.ForeColor = m_inactiveColor;
            }

            if ((e.New & MotorState.SideBrush) == MotorState.SideBrush)
            {
                m_sideBrushLabel.Font = m_activeFont;
                m_sideBrushLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_sideBrushLabel.Font = m_inactiveFont;
                m_sideBrushLabel.ForeColor = m_inactiveColor;
            }

            if ((e.New & MotorState.Vacuum) == MotorState.Vacuum)
            {
                m_vacuumLabel.Font = m_activeFont;
                m_vacuumLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_vacuumLabel.Font = m_inactiveFont;
                m_vacuumLabel.ForeColor = m_inactiveColor;
            }
        }

        void m_controller_MaxButtonUp(object sender, EventArgs e)
        {
            m_maxButtonLabel.Font = m_inactiveFont;
            m_maxButtonLabel.ForeColor = m_inactiveColor;
        }

        void m_controller_MaxButtonDown(object sender, EventArgs e)
        {
            m_maxButtonLabel.Font = m_activeFont;
            m_maxButtonLabel.ForeColor = m_activeColor;
        }

        /// <summary>
        /// Treats the dirt reading as a level rather than a flag: any non-zero value, such as 3,
        /// highlights the label, and only zero clears it.
        /// </summary>
        void m_controller_DirtDetectorRightChanged(object sender, DirtDetectorSensorChangedEventArgs e)
        {
            if (e.New != 0x00)
            {
                m_dirtRightLabel.Font = m_activeFont;
                m_dirtRightLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_dirtRightLabel.Font = m_inactiveFont;
                m_dirtRightLabel.ForeColor = m_inactiveColor;
            }
        }

        void m_controller_DirtDetectorLeftChanged(object sender, DirtDetectorSensorChangedEventArgs e)
        {
            if (e.New != 0x00)
            {
                m_dirtLeftLabel.Font = m_activeFont;
                m_dirtLeftLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_dirtLeftLabel.Font = m_inactiveFont;
                m_dirtLeftLabel.ForeColor = m_inactiveColor;
            }
        }

        /// <summary>
        /// Each of the four cliff events is tied to the label at the matching position in the cliff
        /// group. If two subscriptions were swapped, the wrong corner would light up and no error
        /// would be raised.
        /// </summary>
        void m_controller_CliffRightChanged(object sender, CliffSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_rCliffLabel.Font = m_activeFont;
                m_rCliffLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_rCliffLabel.Font = m_inactiveFont;
                m_rCliffLabel.ForeColor = m_inactiveColor;
            }
        }

        void m_controller_CliffLeftChanged(object sender, CliffSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_lCliffLabel.Font = m_activeFont;
                m_lCliffLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_lCliffLabel.Font = m_inactiveFont;
                m_lCliffLabel.ForeColor = m_inactiveColor;
            }
        }

        void m_controller_CliffFrontRightChanged(object sender, CliffSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_frCliffLabel.Font = m_activeFont;
                m_frCliffLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_frCliffLabel.Font = m_inactiveFont;
                m_frCliffLabel.ForeColor = m_inactiveColor;
            }
        }

        void m_controller_CliffFrontLeftChanged(object sender, CliffSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_flCliffLabel.Font = m_activeFont;
                m_flCliffLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_flCliffLabel.Font = m_inactiveFont;
                m_flCliffLabel.ForeColor = m_inactiveColor;
            }
        }

        void m_controller_CleanButtonUp(object sender, EventArgs e)
        {
            m_cleanButtonLabel.Font = m_inactiveFont;
            m_cleanButtonLabel.ForeColor = m_inactiveColor;
        }

        void m_controller_CleanButtonDown(object sender, EventArgs e)
        {
            m_cleanButtonLabel.Font = m_activeFont;
            m_cleanButtonLabel.ForeColor = m_activeColor;
        }

        /// <summary>
        /// Bump handlers take the same event argument type as the wheel-drop handlers and are
        /// styled the same way: true means the bumper is active.
        /// </summary>
        void m_controller_BumpRightChanged(object sender, BumpSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_bumpRightLabel.Font = m_activeFont;
                m_bumpRightLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_bumpRightLabel.Font = m_inactiveFont;
                m_bumpRightLabel.ForeColor = m_inactiveColor;

            }
        }

        void m_controller_BumpLeftChanged(object sender, BumpSensorChangedEventArgs e)
        {
            if (e.New == true)
            {
                m_bumpLeftLabel.Font = m_activeFont;
                m_bumpLeftLabel.ForeColor = m_activeColor;
            }
            else
            {
                m_bumpLeftLabel.Font = m_inactiveFont;
                m_bumpLeftLabel.ForeColor = m_inactiveColor;
            }
        }

        /// <summary>
        /// The timer starts only after the base load work has run, so the first tick comes about
        /// 500 ms after the form first loads. Showing the hidden form again restarts nothing,
        /// because the timer was never stopped.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            m_pulseTimer.Start();
        }

        /// <summary>
        /// Closing by the user only hides the window, as the View menu does, so the main window
        /// can show the same instance again. Any other close goes ahead.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }

            // The base call still raises the FormClosing event, so outside subscribers run after
            // Cancel has been set and can see it.
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // Reached only for closes that were not cancelled above. While the form is only
            // hidden, the timer keeps ticking and the text boxes keep updating.
            m_pulseTimer.Stop();
        }

        /// <summary>
        /// On each tick, current controller values are copied into the text boxes as plain ToString
        /// text, with no formatting or units. The form reads every value again from the controller,
        /// so nothing is cached between ticks.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            m_isMovingText.Text = m_controller.IsMoving.ToString();
            m_isTurningText.Text = m_controller.IsTurning.ToString();
            m_opCodeText.Text = m_controller.OpCode.ToString();
            m_modeText.Text = m_controller.Mode.ToString();

            // PowerStatus is fetched again for each of its six fields. If the controller replaces
            // that object between reads, the figures shown in one tick may not all come from the
            // same reading.
            m_capacityText.Text = m_controller.PowerStatus.Capacity.ToString();
            m_chargeText.Text = m_controller.PowerStatus.Charge.ToString();
            m_chargeStateText.Text = m_controller.PowerStatus.ChargeState.ToString();
            m_currentText.Text = m_controller.PowerStatus.Current.ToString();
            m_tempText.Text = m_controller.PowerStatus.Temperature.ToString();
            m_voltText.Text = m_controller.PowerStatus.Voltage.ToString();

            // Angle and distance are shown exactly as the controller reports them; this form
            // neither adds them up nor resets them.
            m_angleText.Text = m_controller.Angle.ToString();
            m_distanceText.Text = m_controller.Distance.ToString();
        }
    }
}
