/*
 * Collects USB command events from the device into a queue, and while a log form is open a timer
 * drains the queue into that form. Subscription starts in the constructor, so events queue up even
 * before Show. OnCloseForm drops the form and the timer so that a later Show builds both again,
 * and Dispose stops the timer and unsubscribes.
 */
using System.Collections.Concurrent;
using System.Timers;

namespace TelroTor
{
    public class UsbCommandLogger
    {
        private System.Timers.Timer timer;
        private Device device;
        private LogUsbCommandsForm form;
        // Filled on the device's thread, drained on the timer's.
        private ConcurrentQueue<UsbManager.UsbEventArgs> events = new ConcurrentQueue<UsbManager.UsbEventArgs>();

        public UsbCommandLogger(Device device)
        {
            this.device = device;
            device.SubscribeToUsbManager(OnWriteAndRead);
        }

        public void OnWriteAndRead(object sender, UsbManager.UsbEventArgs e)
        {
            events.Enqueue(e);
        }

        public void Show()
        {
            if (form == null)
            {
                form = new LogUsbCommandsForm(this);
                form.Show();
                SetTimer();
            }
        }

        private void SetTimer()
        {
            timer = new System.Timers.Timer();
            timer.Elapsed += new ElapsedEventHandler(Timer_Tick);
            // The timer's Interval starts at its default of 100 ms, so adding 100 sets it to 200
            // ms.
            timer.Interval += 100;
            timer.Enabled = true;
        }

        private void Timer_Tick(object sender, ElapsedEventArgs e)
        {
            if (form != null)
            {
                UsbManager.UsbEventArgs ev;
                while (events.TryDequeue(out ev) && ev != null)
                {
                    // The Elapsed handler runs on a thread-pool thread, so OnCloseForm can clear
                    // the form between items; this check stops the drain when that happens.
                    if (form == null)
                        return;

                    form.ShowUsbEvent(ev);
                }
            }
        }

        internal void OnCloseForm()
        {
            // The next Show starts a new timer.
            timer.Dispose();
            this.form = null;
        }

        internal void Dispose()
        {
            if (timer != null)
                timer.Enabled = false;

            if (device != null)
                device.UnsubscribeFromUsbManager(OnWriteAndRead);
        }
    }


}
