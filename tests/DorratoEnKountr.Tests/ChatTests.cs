/*
 * End-to-end chat tests against a live XMPP server on localhost: each test registers fresh
 * accounts through ChatConnector, logs them in and checks login results or message delivery. A
 * connector must have a window handle before it is used, so every test builds one through
 * NewConnector. The message test wires Bob's chat window into his Form1's chatRoomList, then pumps
 * the Windows message loop until Alice's text shows up there.
 */
using System;
using System.Windows.Forms;
using Dorrato.EnKountr.Common;
using Dorrato.EnKountr.WXP;
using Xunit;

namespace Dorrato.EnKountr.Tests
{
	/// <summary>
	/// Runs against the Prosody started by scripts/start-prosody.sh (host localhost). Account names
	/// carry a per-run suffix; the password is the name, as Form1 does.
	/// </summary>
	public class ChatTests
	{
		const string server = "localhost";
		/// <summary>
		/// First 12 hex digits of a new GUID; xUnit makes a new instance per test, so every test
		/// gets its own account names.
		/// </summary>
		readonly string sfx = Guid.NewGuid().ToString("N").Substring(0, 12);

		static ChatConnector NewConnector(Form1 form)
		{
			ChatConnector conn = new ChatConnector(form);
			// Reading Handle forces the connector's window handle to be created before any login
			// or send.
			IntPtr h = conn.Handle;
			return conn;
		}

		[Fact]
		public void NewAccountIsRegisteredThenLogsIn()
		{
			string name = "new" + sfx;
			ChatConnector conn = NewConnector(new Form1());

			// Login fails while the account does not exist yet.
			Assert.False(conn.Login(name, name, server));
			Assert.True(conn.RegisterUser(name, name, server));
			Assert.True(conn.Login(name, name, server));
			// Logs off before the second registration attempt.
			conn.Logoff();

			// The name is taken now.
			Assert.False(conn.RegisterUser(name, name, server));
		}

		[Fact]
		public void ExistingAccountLogsInOnlyWithItsPassword()
		{
			string name = "old" + sfx;
			ChatConnector conn = NewConnector(new Form1());
			Assert.True(conn.RegisterUser(name, name, server));

			// A wrong password is rejected even though the account exists.
			Assert.False(conn.Login(name, "wrong", server));
			Assert.True(conn.Login(name, name, server));
			conn.Logoff();
		}

		[Fact]
		public void MessageReachesTheChatFormOfItsSender()
		{
			string alice = "alice" + sfx, bob = "bob" + sfx;
			Form1 alice_form = new Form1(), bob_form = new Form1();
			ChatConnector alice_conn = NewConnector(alice_form), bob_conn = NewConnector(bob_form);
			Assert.True(alice_conn.RegisterUser(alice, alice, server));
			Assert.True(bob_conn.RegisterUser(bob, bob, server));
			Assert.True(alice_conn.Login(alice, alice, server));
			Assert.True(bob_conn.Login(bob, bob, server));

			// Bob has a chat window for Alice.
			DisplayedUser d_alice = new DisplayedUser();
			// The display name, not the account name, is what prefixes received lines in the chat
			// window.
			d_alice.name = "Alice";
			d_alice.chat_id = alice + "@" + server;
			ChatForm chat = new ChatForm(bob_conn, d_alice, new UserInfo(), bob_form);
			IntPtr h = chat.Handle;
			// chatRoomList is keyed by the full name@server id, so a message from Alice's address
			// finds this window.
			bob_form.chatRoomList.Add(d_alice.chat_id, chat);

			alice_conn.SendMessage(bob + "@" + server, "hello bob");

			// Delivery is asynchronous, so the loop pumps window messages for up to 10 seconds
			// until the text arrives.
			DateTime end = DateTime.Now.AddSeconds(10);
			while (!chat.displayTextBox.Text.Contains("hello bob") && DateTime.Now < end)
				Application.DoEvents();

			// The whole box text is the display name, a colon, the body and one newline, so
			// exactly one line arrived.
			Assert.Equal("Alice: hello bob\n", chat.displayTextBox.Text);
			// Receiving a message makes the chat window visible.
			Assert.True(chat.Visible);

			alice_conn.Logoff();
			bob_conn.Logoff();
			chat.Dispose();
		}
	}
}
