using System;
using System.Windows.Forms;

using NLog;
using System.Linq;

namespace TelroTor {

    /*
     * This form traps any exceptions thrown from the GUI thread, including exceptions which would
     * otherwise have been swallowed up by the default .NET framework. This should be helpful
     * in debugging our code.
     */
    public class ErrorHandlerForm : Form {

        private static ErrorHandlerForm instance = null;
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Read once at type load; without "/debug" on the command line, errors are only logged and
        /// no window opens.
        /// </summary>
        public static bool debug = Environment.GetCommandLineArgs().Contains("/debug");

        public ErrorHandlerForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Appends only when the form is shown and on its own thread; from another thread the
        /// exception is logged but not displayed.
        /// </summary>
        public void HandleException(Exception e) {
            logger.Error(e);
            // Make sure that we don't invoke on disconnect
            if (Visible && !InvokeRequired)
                richTextBox1.AppendText(e.ToString() + "\n");
        }

        private void HandleUIException(Exception e) {
            logger.Error(e);
            // Hidden or closed form still gets the log entry, only the text box is skipped.
            if (Visible) {
                richTextBox1.AppendText("UI Exception: this really shouldn't happen: \n");
                richTextBox1.AppendText(e.ToString());
            }
        }

        /// <summary>
        /// Not logged here; CurrentDomain_UnhandledException logs before calling this. As in
        /// HandleException, the text box is not touched from another thread.
        /// </summary>
        private void HandleThreadException(Exception e) {
            if (InvokeRequired)
                return;
            richTextBox1.AppendText("Thread Exception: this really shouldn't happen: \n");
            richTextBox1.AppendText(e.ToString());
        }

        public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) {
            logger.Error(e.Exception);
            if (!debug)
                return;

            // One shared window: created on the first caught error and reused for later ones
            // until it is closed.
            if (instance == null || instance.IsDisposed) {
				instance = new ErrorHandlerForm();
                instance.Show();
            }
            instance.HandleUIException(e.Exception);
        }

        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
            // ExceptionObject need not be an Exception, so the cast can give null.
            logger.Error(e.ExceptionObject as Exception);
            if (!debug)
                return;

            if (instance == null || instance.IsDisposed) {
                instance = new ErrorHandlerForm();
                instance.Show();
            }
            instance.HandleThreadException(e.ExceptionObject as Exception);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(321, 293);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // ErrorHandlerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 293);
            this.Controls.Add(this.richTextBox1);
            this.Name = "ErrorHandlerForm";
            this.Text = "Error Log";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
