using WinMedia = System.Windows.Media;
using WinShapes = System.Windows.Shapes;
using WinControls = System.Windows.Controls;

namespace XAMLBox.Common.Shapes
{
    /// <summary>
    /// Summary description for CPath.
    /// </summary>
    class CPath
    {
        /// <summary>
        /// Empty constructor; the class holds no state or behavior yet.
        /// </summary>
        public CPath()
        {
        }
    }
}
