using System;
using System.Windows.Forms;

namespace TortaVan
{
    public class ControlUtils
    {
        /// <summary>
        /// Depth-first search that checks the parent itself first and returns the first match by
        /// name, or null if none is found.
        /// </summary>
        public static Control RecursiveFind(Control parentCntl, string nameToSearch)
        {
            if (parentCntl.Name == nameToSearch) return parentCntl;
            foreach (Control childCntl in parentCntl.Controls)
            {
                Control foundCntl = RecursiveFind(childCntl, nameToSearch);
                if (foundCntl != null) return foundCntl;
            }
            return null;
        }

        /// <summary>
        /// With no parent name, the control is removed from the page directly. Otherwise it is
        /// removed from every top-level ZenvotiaPanel with that name; nested panels are not
        /// searched.
        /// </summary>
        public static void RemoveObject(Control.ControlCollection thePage, string fieldName, string fieldParent)
        {

            if (String.IsNullOrEmpty(fieldParent))
            {
                thePage.RemoveByKey(fieldName);
            }
            else
            {
                foreach (Control def in thePage)
                {
                    if (def.Name.Equals(fieldParent) && (def is ZenvotiaPanel))
                    {
                        ((ZenvotiaPanel)def).Controls.RemoveByKey(fieldName);
                    }
                }
            }
        }

        /// <summary>
        /// If the parent name matches no ZenvotiaPanel, the control is added nowhere. If several
        /// panels match, Add moves it, so it ends up in the last one.
        /// </summary>
        public static void AddParent(Control.ControlCollection thePage, Control theObject, string fieldParent)
        {
            if (String.IsNullOrEmpty(fieldParent))
            {
                thePage.Add(theObject);
            }
            else
            {
                foreach (Control def in thePage)
                {
                    if (def.Name.Equals(fieldParent) && (def is ZenvotiaPanel))
                    {
                        ((ZenvotiaPanel)def).Controls.Add(theObject);
                    }
                }
            }
        }
    }
}
