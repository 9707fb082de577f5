namespace SyvoRix.VS10X.XComments.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SyvoRix.VS10X.XComments.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The settings key under HKEY_CURRENT_USER: Software\SyvoRix\VS10X\CommentExtender.
        /// </summary>
        internal static string regkey
        {
            get
            {
                return ResourceManager.GetString("regkey");
            }
        }
    }
}
