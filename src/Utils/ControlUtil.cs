/*
 * Flattens WinForms control and tool strip hierarchies into lists. Each public method takes the
 * list by ref, creates it when null and appends to it, so repeated calls on one list accumulate
 * results. GetItems supplies the recursive walk through menu drop-downs.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IO_RS485.Utils
{
    public static class ControlUtil
    {
        /// <summary>
        /// Get all MenuItems from MenuStrip
        /// </summary>
        /// <param name="Items"></param>
        /// <param name="Control"></param>
        public static void GetAllMenuItems(ref List<ToolStripItem> Items, MenuStrip Control)
        {
            if (Items == null)
            {
                Items = new List<ToolStripItem>();
            }
            // foreach casts every top-level item to ToolStripMenuItem, so the MenuStrip must hold
            // only menu items. Each item is added before its descendants.
            foreach (ToolStripMenuItem item in Control.Items)
            {
                Items.Add(item);
                Items.AddRange(GetItems(item));
            }
        }

        /// <summary>
        /// Get all ToolStripItems to list from ToolStrip
        /// </summary>
        /// <param name="Items"></param>
        /// <param name="Control"></param>
        public static void GetAllItems(ref List<ToolStripItem> Items, ToolStrip Control)
        {
            if (Items == null)
            {
                Items = new List<ToolStripItem>();
            }
            for (int i=0; i < Control.Items.Count; i++)
            {
                 // Only direct items are taken, with no descent into drop-downs. The is test also
                 // accepts subclasses, such as ToolStripStatusLabel through ToolStripLabel.
                 if (Control.Items[i] is ToolStripButton || Control.Items[i] is ToolStripComboBox || Control.Items[i] is ToolStripLabel || Control.Items[i] is ToolStripMenuItem)  //Only specific type
                 {
                     Items.Add(Control.Items[i]);
                 }
            }
        }

        /// <summary>
        /// Get all Controls from object
        /// </summary>
        /// <param name="Controls"></param>
        /// <param name="Control"></param>
        public static void GetAllControls(ref List<Control> Controls, Control Control)
        {
            if (Controls == null)
            {
                Controls = new List<Control>();
            }
            // The walk is depth-first and post-order: children are added before their parent, and
            // the root itself is never added. Example: a Form holding a GroupBox that contains a
            // TextBox gives TextBox, then GroupBox.
            foreach (Control item in Control.Controls)
            {
                GetAllControls(ref Controls, item);
                Controls.Add(item);
            }
        }

        private static IEnumerable<ToolStripMenuItem> GetItems(ToolStripMenuItem item)
        {
            
            foreach (ToolStripItem childitem in item.DropDownItems)
            {
                // Separators are skipped, but any other non-menu item in a drop-down fails the
                // cast. A child's own descendants are yielded before the child, so File > Open >
                // Recent yields Recent and then Open, after the caller has added File.
                if (childitem.GetType() != typeof(ToolStripSeparator) && ((ToolStripMenuItem)childitem).HasDropDownItems)
                {
                    foreach (ToolStripMenuItem subItem in GetItems((ToolStripMenuItem)childitem))
                    {
                        yield return subItem;
                    }
                }
                if (childitem.GetType() != typeof(ToolStripSeparator))
                {
                    yield return (ToolStripMenuItem)childitem;
                }

            }
        }
    }
}
