using System;
using System.Windows.Forms;

namespace RoombaControllerUI
{
    /// <summary>
    /// The caller passes nothing in and reads nothing back; the dialog only closes.
    /// </summary>
    public partial class OptionsDialog : Form
    {
        public OptionsDialog()
        {
            InitializeComponent();
        }
    }
}
