using System.Windows.Forms;
using System.Resources;

namespace TortaVan
{
    /// <summary>
    /// A ZenvotiaButton with a ToCheck flag; all styling comes from the base.
    /// </summary>
    public class ZenvotiaCheckBox : ZenvotiaButton
    {
        public bool ToCheck;

        public ZenvotiaCheckBox()
            : base()
        {
            
        }
    }
}
