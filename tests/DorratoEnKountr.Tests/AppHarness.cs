using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dorrato.EnKountr.WXP;

namespace Dorrato.EnKountr.Tests
{
	/// <summary>
	/// Drives Form1 on the test's thread. A timer answers the modal dialogs from inside their
	/// loops: each sign-in takes the next reply (an e-mail for LoginForm, anything for LoginWeb,
	/// whose OK signs in the account the Flickr people file names) and is cancelled when none is
	/// left; any other dialog is recorded (an ErrorBox by its message) and given to answer.
	/// </summary>
	public class AppHarness : IDisposable
	{
		public static readonly string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));

		public Form1 form;
		public readonly List<string> seen = new List<string>();
		public Action<Form> answer = f => f.DialogResult = DialogResult.OK;
		readonly Queue<string> replies = new Queue<string>();
		readonly List<Form> before = Application.OpenForms.Cast<Form>().ToList();
		System.Windows.Forms.Timer timer;

		/// <summary>
		/// Sets the stand-ins' files to the samples in stubs/; a test may set its own after.
		/// </summary>
		public AppHarness()
		{
			Environment.SetEnvironmentVariable("FACEBOOK_PEOPLE", Path.Combine(stubs, "facebook_people.txt"));
			Environment.SetEnvironmentVariable("FLICKR_PEOPLE", Path.Combine(stubs, "flickr_people.txt"));
			Environment.SetEnvironmentVariable("WIFIMAN_HOTSPOTS", Path.Combine(stubs, "hotspots.txt"));
			Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", Path.Combine(stubs, "bt_devices.txt"));
		}

		/// <summary>
		/// Starts answering dialogs with these sign-in replies. Must run on the test's thread.
		/// </summary>
		public void Answer(params string[] sign_ins)
		{
			foreach(string reply in sign_ins)
				replies.Enqueue(reply);
			if(timer != null)
				return;
			timer = new System.Windows.Forms.Timer();
			timer.Interval = 200;
			timer.Tick += Tick;
			timer.Start();
		}

		void Tick(object sender, EventArgs e)
		{
			foreach(Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !f.InvokeRequired).ToList()) {
				if(box is LoginForm || box is LoginWeb) {
					seen.Add(box.GetType().Name);
					if(replies.Count == 0) {
						box.DialogResult = DialogResult.Cancel;
						continue;
					}
					string reply = replies.Dequeue();
					if(box is LoginForm)
						((LoginForm)box).emailTextBox.Text = reply;
					box.DialogResult = DialogResult.OK;
				} else {
					seen.Add(box is ErrorBox ? box.Controls.OfType<Label>().First().Text : box.GetType().Name);
					answer(box);
				}
			}
		}

		/// <summary>
		/// As Program starts it: LoadAll runs in Form1_Load, on the first Show.
		/// </summary>
		public void Start(params string[] sign_ins)
		{
			Answer(sign_ins);
			form = new Form1();
			form.Show();
		}

		public static object Get(object obj, string name)
		{
			return obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
		}

		public object Field(string name)
		{
			return Get(form, name);
		}

		public void SetField(string name, object value)
		{
			typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
		}

		public object Call(string method)
		{
			return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
		}

		/// <summary>
		/// Clicks a menu item or button of the window, as the user would.
		/// </summary>
		public void Click(string item)
		{
			((ToolStripItem)Field(item)).PerformClick();
		}

		public string StatusText
		{
			get { return ((ToolStripStatusLabel)Field("statusLabel")).Text; }
		}

		/// <summary>
		/// A resource of the program, e.g. Res("DefaultGreeting").
		/// </summary>
		public static object Res(string name)
		{
			return typeof(Form1).Assembly.GetType("Dorrato.EnKountr.WXP.Properties.Resources")
			       .GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		}

		/// <summary>
		/// Runs the window's messages, so the workers' Invoke calls arrive, until done or timeout.
		/// </summary>
		public static bool Pump(Func<bool> done, int seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while(!done() && DateTime.Now < end) {
				Application.DoEvents();
				Thread.Sleep(50);
			}
			return done();
		}

		/// <summary>
		/// Searching ended as Form1 sees it: the UI stopped and Progress reported its end.
		/// </summary>
		public bool Ended()
		{
			return !form.discovering && (bool)Field("pb_exited") && (bool)Field("bt_exited") && (bool)Field("wifi_exited");
		}

		public void Dispose()
		{
			if(form != null) {
				if(!form.IsDisposed) {
					Call("StopDiscover");
					Pump(Ended, 30);
				}
				form.Dispose();
			}
			if(timer != null)
				timer.Dispose();
			foreach(Form f in Application.OpenForms.Cast<Form>().Except(before).ToList())
				f.Dispose();
		}
	}
}
