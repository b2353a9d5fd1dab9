using System.Drawing;
using System.Resources;

namespace Rubik_s_TimeR.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Rubik_s_TimeR.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Shape8 => (Bitmap)ResourceManager.GetObject("Shape8");
    }
}
