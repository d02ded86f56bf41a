namespace RoombaControllerUI.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("RoombaControllerUI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap addsong_icon
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("addsong_icon"))); }
        }

        internal static global::System.Drawing.Bitmap led_off
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("led_off"))); }
        }
    }
}
