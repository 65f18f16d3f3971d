/*
 * Plain Panel subclass; its constructor adds no behaviour or styling.
 */
using System.Windows.Forms;
using System.Resources;

namespace TortaVan
{
    public class ZenvotiaPanel : System.Windows.Forms.Panel
    {
        public ZenvotiaPanel()
        {

        }
    }
}
