/*
 * Keeps a controller's songs in a list whose positions are their SCI song numbers. Add sets each
 * song's Owner, so Song.Play can reach the controller and use IndexOf for its number.
 */
using System.Collections;
using System.Collections.Generic;

namespace IRobot.Automation
{
    /// <summary>
    /// The songs of one controller, in the order of their SCI song numbers (0-15).
    /// </summary>
    public class SongCollection : IEnumerable<Song>
    {
        private const int MaxSongs = 16;

        private RoombaController m_controller;
        private List<Song> m_songs = new List<Song>();

        internal SongCollection(RoombaController controller)
        {
            m_controller = controller;
        }

        internal RoombaController Controller
        {
            get { return m_controller; }
        }

        public int Count
        {
            get { return m_songs.Count; }
        }

        public Song this[int index]
        {
            get { return m_songs[index]; }
        }

        public void Add(Song song)
        {
            // Caps the list at 16, so every position fits a song number from 0 to 15.
            if (m_songs.Count == MaxSongs)
                throw new RoombaException(string.Format("The robot holds at most {0} songs.", MaxSongs));

            song.Owner = this;
            m_songs.Add(song);
        }

        public void Remove(Song song)
        {
            // Later songs move down one place, so their numbers on the robot change.
            if (m_songs.Remove(song))
                song.Owner = null;
        }

        /// <summary>
        /// A song added twice returns its first position; one not in the list returns -1.
        /// </summary>
        internal int IndexOf(Song song)
        {
            return m_songs.IndexOf(song);
        }

        public IEnumerator<Song> GetEnumerator()
        {
            return m_songs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
