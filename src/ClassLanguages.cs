/*
 * Switches a form to another culture and reloads its localized resources. AjustaCultura sets both
 * the formatting culture and the UI culture of the current thread, then refreshes only the form
 * title and its top-level controls. ChangeCulture sets only the UI culture and walks nested
 * controls, menu items and tool strip buttons before the form itself. RetornaMensagem reads a
 * string from the Mensagens resources in the thread's current UI culture, so it follows whichever
 * switch ran last on that thread.
 */
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace appRTU
{
    class ClassLanguages
    {
        public static void AjustaCultura(Form frm, string culture)
        {
                // Must run before the lookups below, which read the thread culture it sets.
                AlteraThreadIdioma(culture);
            ComponentResourceManager resx
                        = new ComponentResourceManager(frm.GetType());

            AlteraCultura(frm, resx);
        }

        public static string RetornaMensagem(string NomeMensagem)
        {
            // ResourceManager.GetString returns null when no resource has that name, and
            // FormDataHora passes the result straight to MessageBox.Show.
            ResourceManager RM = new ResourceManager(typeof(Mensagens));
            return RM.GetString(NomeMensagem, Thread.CurrentThread.CurrentUICulture);
        }

        public static void ChangeCulture(Form frm, string cultureCode)
        {
            // GetCultureInfo throws CultureNotFoundException for an unknown code, before the
            // thread culture is touched.
            CultureInfo lang = CultureInfo.GetCultureInfo(cultureCode);
            Thread.CurrentThread.CurrentUICulture = lang;
            ComponentResourceManager res = new ComponentResourceManager(frm.GetType());
            ApplyResourceToControl(res, frm, lang);
            // The "$this" key holds the form's own properties, such as its title, and it is
            // applied last, after every child.
            res.ApplyResources(frm, "$this", lang);
        }

        private static void ApplyResourceToControl(ComponentResourceManager res, Control control, CultureInfo lang)
        {
            #region Controle especiais
            // These are exact type tests, so a subclass of MenuStrip or ToolStrip does not match.
            // A MenuStrip derives from ToolStrip but takes only the first branch.
            if (control.GetType() == typeof(MenuStrip))
            {
                MenuStrip tool = (MenuStrip)control;
                ApplyResourceToToolStripItemCollection(tool.Items, res, lang);
            }

            if (control.GetType() == typeof(ToolStrip))
            {
                ToolStrip tool = (ToolStrip)control;
                ApplyResourceToToolStripButtonItemCollection(tool.Items, res, lang);
            }
            #endregion Controle especiais

            // controles normais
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
                if (col[i].GetType() == typeof(System.Windows.Forms.ToolStripSeparator))
                    continue;

                ToolStripItem item = col[i];
                if (item.GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem menuitem = (ToolStripMenuItem)item;
                    ApplyResourceToToolStripItemCollection(menuitem.DropDownItems, res, lang);
                }
                res.ApplyResources(item, item.Name, lang);
            }
        }

        private static void ApplyResourceToToolStripButtonItemCollection(ToolStripItemCollection col, ComponentResourceManager res, CultureInfo lang)
        {
            for (int i = 0; i < col.Count; i++)
            {
                if (col[i].GetType() == typeof(System.Windows.Forms.ToolStripSeparator))
                    continue;

                ToolStripItem item = col[i];

                res.ApplyResources(item, item.Name, lang);
            }
        }

        #region Metodos privados 
        private static void AlteraThreadIdioma(string culture)
        {
            // The second argument lets the user's own regional settings override the culture's
            // defaults.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture, true);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture, true);
        }

        private static void AlteraCultura(Form frm, ComponentResourceManager resx)
        {
            // GetObject returns null for a missing key, which makes ToString throw here. Reading
            // CurrentCulture works because AlteraThreadIdioma sets it to the same culture as
            // CurrentUICulture.
            frm.Text = resx.GetObject("$this.Text", Thread.CurrentThread.CurrentCulture).ToString();
            foreach (Control c in frm.Controls)
                resx.ApplyResources(c, c.Name, Thread.CurrentThread.CurrentCulture);
        }
        #endregion Metodos privados 
    }
}
