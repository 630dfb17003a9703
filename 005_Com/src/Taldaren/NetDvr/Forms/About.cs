/*
 * Fills the dialog with the running assembly's product name and version number.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Com.Taldaren.NetDvr.Forms
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.lblProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            // The label's resource text serves as the format, so it needs a {0} placeholder for
            // the version.
            this.lblVersion.Text = string.Format(this.lblVersion.Text, assembly.GetName().Version);
        }
    }
}
