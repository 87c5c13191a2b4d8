/*
 * Switches an open Windows Forms form to another UI culture by reading its localized resources
 * again. ChangeCulture sets the thread's UI culture and builds a ComponentResourceManager for the
 * form's type. It then walks the control tree depth first, applying each control's resources by
 * its Name, and applies the form's own entry "$this" last.
 */
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Tools.Locale
{
    public static class RuntimeLocalizer
    {
        public static void ChangeCulture(Form frm, string cultureCode)
        {
            // GetCultureInfo throws for an unknown code, so a bad code fails before the thread
            // culture or any control changes.
            CultureInfo culture = CultureInfo.GetCultureInfo(cultureCode);

            Thread.CurrentThread.CurrentUICulture = culture;

            ComponentResourceManager resources = new ComponentResourceManager(frm.GetType());
            ApplyResourceToControl(resources, frm, culture);
            resources.ApplyResources(frm, "$this", culture);
        }

        private static void ApplyResourceToControl(ComponentResourceManager res, Control control, CultureInfo lang)
        {
            if (control.GetType() == typeof(MenuStrip))
            {
                // Menu items are not in Controls, so a menu strip's items need their own recursive
                // walk.
                MenuStrip ms = (MenuStrip)control;
                ApplyResourceToToolStripItemCollection(ms.Items, res, lang);
            }
            foreach (Control c in control.Controls)
            {
                ApplyResourceToControl(res, c, lang);
                res.ApplyResources(c, c.Name, lang);
            }
            res.ApplyResources(control, control.Name, lang);
        }

        private static void ApplyResourceToToolStripItemCollection(ToolStripItemCollection col, ComponentResourceManager res, CultureInfo lang)
        {
            for (int i = 0; i < col.Count; i++)
            {
                ToolStripItem currentItem = col[i];
                if (currentItem.GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem tsmi = (ToolStripMenuItem)currentItem;
                    ApplyResourceToToolStripItemCollection(tsmi.DropDownItems, res, lang);
                }
                res.ApplyResources(currentItem, currentItem.Name, lang);
            }
        }
    }
}
