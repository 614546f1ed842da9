using System;
using System.Threading;
using System.Windows.Forms;

namespace Dorrato.EnKountr.WXP
{
	/// <summary>
	/// Moves the main window's progress bar while it is searching. The bar is only touched on the
	/// window's thread, through this control's BeginInvoke.
	/// </summary>
	internal class Progress : Control
	{
		private Form1 app_form;

		// True while a thread is moving the bar, so a search started again before the old thread
		// ended does not start a second one.
		private bool running = false;
		private readonly Object runLock = new Object();

		public Progress(Form1 app_form)
		{
			this.app_form = app_form;
		}

		public void Start()
		{
			lock (runLock) {
				if(running)
					return;

				running = true;
			}

			Thread t = new Thread(new ThreadStart(ProgressThread));
			t.IsBackground = true;
			t.Start();
		}

		/// <summary>
		/// Puts the bar back to empty. Runs on the window's thread.
		/// </summary>
		public void Reset()
		{
			app_form.progressBar.Value = app_form.progressBar.Minimum;
		}

		private void ProgressThread()
		{
			while(true) {
				lock (runLock) {
					if(!app_form.discovering) {
						running = false;
						break;
					}
				}

				this.BeginInvoke(new MethodInvoker(StepBar));

				Thread.Sleep(250);
			}

			// Invoke returns only after the window has been told, which may dispose it.
			this.Invoke(new MethodInvoker(app_form.progressExited));
		}

		/// <summary>
		/// One step forward, starting over when the bar is full. A step queued just before
		/// searching stopped is dropped, so the bar stays empty after Reset.
		/// </summary>
		private void StepBar()
		{
			if(!app_form.discovering)
				return;

			if(app_form.progressBar.Value >= app_form.progressBar.Maximum)
				app_form.progressBar.Value = app_form.progressBar.Minimum;
			else
				app_form.progressBar.PerformStep();
		}
	}
}
