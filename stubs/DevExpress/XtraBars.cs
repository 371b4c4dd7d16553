// Stand-in for DevExpress.XtraBars.Alerter: AlertControl shows a message in a small window that closes by itself.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertForm : Form
    {
        public double OpacityLevel
        {
            get { return Opacity; }
            set { Opacity = value; }
        }
    }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm alertForm)
        {
            AlertForm = alertForm;
        }

        public AlertForm AlertForm { get; }
    }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertControl : Component
    {
        public AlertControl(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// Show puts the text in a plain Label whatever this holds, so tags appear as typed, while
        /// DevExpress renders HTML text when it is true.
        /// </summary>
        public bool AllowHtmlText { get; set; }

        public event AlertFormEventHandler BeforeFormShow;

        /// <summary>Shows caption and text at the bottom right of the screen, without taking the focus, for seven seconds.</summary>
        public void Show(Form owner, string caption, string text)
        {
            var ventana = new AlertForm
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 120),
                Text = caption
            };
            var area = Screen.PrimaryScreen.WorkingArea;
            ventana.Location = new Point(area.Right - ventana.Width - 8, area.Bottom - ventana.Height - 8);
            ventana.Controls.Add(new Label { Dock = DockStyle.Fill, Padding = new Padding(8), Text = text });
            // The close after seven seconds is fixed here, while a DevExpress AlertControl takes
            // its delay from its own settings.
            var reloj = new Timer { Interval = 7000 };
            reloj.Tick += (s, e) => ventana.Close();
            ventana.FormClosed += (s, e) => reloj.Dispose();
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(ventana));
            ventana.Show(owner);
            reloj.Start();
        }
    }
}
