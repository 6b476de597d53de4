using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Resources;

namespace FileRiver
{
    /// <summary>
    /// The main form class.
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// Delegate SetLogText to distribute log display work onto other thread.
        /// </summary>
        /// <param name="text">Text to be displayed in listview.</param>
        private delegate void SetLogText(string text);
        
        /// <summary>
        /// Delegate SetStatusText to distribute background operation notice work onto other thread.
        /// </summary>
        /// <param name="text">Text to be displayed in title bar.</param>
        private delegate void SetStatusText(string text);
    }
}
