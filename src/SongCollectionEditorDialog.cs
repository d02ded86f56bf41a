using System;
using System.Windows.Forms;
using IRobot.Automation;

namespace RoombaControllerUI
{
    public partial class SongCollectionEditorDialog : Form
    {
        private SongCollection m_songs;

        /// <summary>
        /// Adds and removes songs in the collection it is given as the user works, so there is
        /// nothing to apply when it closes.
        /// </summary>
        public SongCollectionEditorDialog(SongCollection songs)
        {
            InitializeComponent();

            m_songs = songs;
            UpdateSongList();
        }

        /// <summary>
        /// List positions mirror the collection's, so Remove can index the songs with them.
        /// </summary>
        private void UpdateSongList()
        {
            m_songList.BeginUpdate();
            m_songList.Items.Clear();
            foreach (Song song in m_songs)
                m_songList.Items.Add(song.Name);
            m_songList.EndUpdate();
        }

        /// <summary>
        /// Notes are typed as the SCI Song command takes them: a note number, then its duration
        /// in 1/64 s, pair after pair, separated by spaces or commas.
        /// </summary>
        private void m_addButton_Click(object sender, EventArgs e)
        {
            string name = m_nameText.Text.Trim();
            string[] numbers = m_notesText.Text.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] notes = new byte[numbers.Length];

            if (name.Length == 0)
            {
                ShowError("Please give the song a name.");
                return;
            }

            for (int i = 0; i < numbers.Length; i++)
            {
                if (!byte.TryParse(numbers[i], out notes[i]))
                {
                    ShowError(string.Format("'{0}' is not a number from 0 to 255.", numbers[i]));
                    return;
                }
            }

            try
            {
                m_songs.Add(new Song(name, notes));
            }
            catch (RoombaException ex)
            {
                ShowError(ex.Message);
                return;
            }

            UpdateSongList();
            m_nameText.Clear();
            m_notesText.Clear();
        }

        private void m_removeButton_Click(object sender, EventArgs e)
        {
            if (-1 != m_songList.SelectedIndex)
            {
                m_songs.Remove(m_songs[m_songList.SelectedIndex]);
                UpdateSongList();
            }
        }

        private void ShowError(string text)
        {
            MessageBox.Show(this, text, "Add Song", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
