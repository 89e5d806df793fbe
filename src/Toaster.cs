/*
 * Shows a message in a short-lived TaskbarNotifier popup drawn over a resource bitmap. Each call
 * creates its own notifier, which is disposed once its VisibleChanged event reports the hidden
 * state. Errors while building or showing it are logged.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;
using CustomUIControls;

namespace EyeProtectorPro
{
    class Toaster
    {
        /// <summary>
        /// These three timings, in milliseconds, are passed to Show in this order.
        /// </summary>
        private const int SHOW_DELAY = 200; //Miliseconds
        private const int SHOW_LENGTH = 5000; //Miliseconds
        private const int HIDE_DELAY = 500; //Miliseconds

        public static void Show(string message)
        {
            try
            {
                TaskbarNotifier taskbarNotifier = new TaskbarNotifier();
                taskbarNotifier.SetBackgroundBitmap(Properties.Resources.button_on_click, Color.Transparent);
                taskbarNotifier.ContentRectangle = new Rectangle(8, 9, 213, 66);
                taskbarNotifier.VisibleChanged += new EventHandler(taskBarNotfier_VisibleChanged);
                taskbarNotifier.Show("", message, SHOW_DELAY, SHOW_LENGTH, HIDE_DELAY);
            }
            catch (Exception e)
            {
                Log.Instance.Write("Toaster.Show() - " + e.ToString(), Log.Type.Error);
            }
        }

        static void taskBarNotfier_VisibleChanged(object sender, EventArgs e)
        {
            TaskbarNotifier tn = (TaskbarNotifier)sender;
            // Visibility also changes while the popup is showing, so only the hidden state leads
            // to disposal.
            if (tn.TaskbarState == TaskbarNotifier.TaskbarStates.hidden)
            {
                tn.Dispose();
                tn = null;
            }
        }
    }
}
