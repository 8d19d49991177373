/*
 * Fills the About box once, at construction, from the metadata of the assembly that holds this
 * code. The second constructor runs the first and then replaces the designer's CenterParent start
 * position with the one it is given.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Common.Forms
{
    /// <summary>
    /// Shows the program's title, version, copyright and description, read from the attributes
    /// of the assembly that holds this form.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            lblTitle.Text = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
            lblVersion.Text = "Version " + assembly.GetName().Version.ToString();
            lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            lblDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
            this.Text = "About " + lblTitle.Text;
        }

        public About(FormStartPosition StartPosition) : this()
        {
            this.StartPosition = StartPosition;
        }
    }
}
