using System;

namespace IRobot.Automation
{
    /// <summary>
    /// A tune the robot can play: up to 16 notes, each a note number (31-127) followed by its
    /// duration in 1/64 of a second, as the SCI Song command takes them.
    /// </summary>
    public class Song
    {
        private const int MaxNotes = 16;

        private string m_name;
        private byte[] m_notes;
        private SongCollection m_owner;

        public Song(string name, byte[] notes)
        {
            if (notes.Length == 0 || notes.Length % 2 != 0 || notes.Length > 2 * MaxNotes)
                throw new RoombaException(string.Format("A song takes 1 to {0} note and duration pairs.", MaxNotes));

            for (int i = 0; i < notes.Length; i += 2)
            {
                if (notes[i] < 31 || notes[i] > 127)
                    throw new RoombaException(string.Format("Note {0} is outside the range 31 to 127.", notes[i]));
            }

            m_name = name;
            m_notes = (byte[])notes.Clone();
        }

        public string Name
        {
            get { return m_name; }
        }

        internal byte[] Notes
        {
            get { return m_notes; }
        }

        /// <summary>
        /// Set by the collection the song is added to; the song's number on the robot is its
        /// position there.
        /// </summary>
        internal SongCollection Owner
        {
            get { return m_owner; }
            set { m_owner = value; }
        }

        /// <summary>
        /// Sends the song to the robot under its number, then plays it.
        /// </summary>
        public void Play()
        {
            m_owner.Controller.PlaySong((byte)m_owner.IndexOf(this), m_notes);
        }
    }
}
