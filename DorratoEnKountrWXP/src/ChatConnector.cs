using System;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Dorrato.EnKountr.WXP {
	/// <summary>
	/// A small XMPP client of the chat server: plain TCP to port 5222, SASL PLAIN without TLS.
	/// It is a Control so the reader thread can hand messages to the window's thread; its
	/// handle must exist before Login.
	/// </summary>
	public class ChatConnector : Control {

		private delegate void MessageDelegate(string from, string body);

		private Form1 app_form;
		private TcpClient client;
		private NetworkStream stream;
		private XmlReader reader;
		private string server;

		public ChatConnector(Form1 app_form) {
			this.app_form = app_form;
		}

		/// <summary>
		/// Logs in as name@server and sends presence, then starts the reader thread. A refused
		/// login or any network failure returns false.
		/// </summary>
		public bool Login(string name, string password, string server) {
			try {
				Open(server);
				ReadStanza(reader); // features

				string auth = Convert.ToBase64String(Encoding.UTF8.GetBytes("\0" + name + "\0" + password));
				Send("<auth xmlns='urn:ietf:params:xml:ns:xmpp-sasl' mechanism='PLAIN'>" + auth + "</auth>");
				if (ReadStanza(reader).LocalName != "success") {
					Close();
					return false;
				}

				// After SASL the stream starts over; the server picks the resource.
				StartStream();
				XmlElement features = ReadStanza(reader);

				Send("<iq type='set' id='bind'><bind xmlns='urn:ietf:params:xml:ns:xmpp-bind'/></iq>");
				if (ReadStanza(reader).GetAttribute("type") != "result") {
					Close();
					return false;
				}

				// A session is opened only when the server does not mark it optional.
				XmlElement session = features["session", "urn:ietf:params:xml:ns:xmpp-session"];
				if (session != null && session["optional", "urn:ietf:params:xml:ns:xmpp-session"] == null) {
					Send("<iq type='set' id='session'><session xmlns='urn:ietf:params:xml:ns:xmpp-session'/></iq>");
					ReadStanza(reader);
				}

				Send("<presence/>");

				// The thread keeps this stream's reader, as a later Login or RegisterUser makes a new one.
				Thread t = new Thread(new ParameterizedThreadStart(ReaderThread));
				t.IsBackground = true;
				t.Start(reader);
				return true;
			} catch (Exception) {
				Close();
				return false;
			}
		}

		/// <summary>
		/// Creates the account name@server by in-band registration on a connection of its own.
		/// False when the server refuses (for example, the name is taken) or cannot be reached.
		/// </summary>
		public bool RegisterUser(string name, string password, string server) {
			try {
				Open(server);
				ReadStanza(reader); // features

				Send("<iq type='set' id='reg'><query xmlns='jabber:iq:register'><username>" +
					 SecurityElement.Escape(name) + "</username><password>" +
					 SecurityElement.Escape(password) + "</password></query></iq>");
				bool registered = ReadStanza(reader).GetAttribute("type") == "result";

				Send("</stream:stream>");
				Close();
				return registered;
			} catch (Exception) {
				Close();
				return false;
			}
		}

		/// <summary>
		/// Sends a chat message to a bare id "name@server". Used by ChatForm.
		/// </summary>
		public void SendMessage(string to, string message) {
			Send("<message to='" + SecurityElement.Escape(to) + "' type='chat'><body>" +
				 SecurityElement.Escape(message) + "</body></message>");
		}

		/// <summary>
		/// Closes the stream. Does nothing when not logged in.
		/// </summary>
		public void Logoff() {
			if (stream == null)
				return;

			try {
				Send("</stream:stream>");
			} catch (Exception) {
			}
			Close();
		}

		private void Open(string server) {
			this.server = server;
			client = new TcpClient(server, 5222);
			stream = client.GetStream();
			StartStream();
		}

		private void StartStream() {
			Send("<?xml version='1.0'?><stream:stream to='" + server +
				 "' xmlns='jabber:client' xmlns:stream='http://etherx.jabber.org/streams' version='1.0'>");

			// Each stream is a document of its own; the reader is left on its root element.
			reader = XmlReader.Create(stream);
			reader.MoveToContent();
		}

		private void Close() {
			if (client != null)
				client.Close();
			client = null;
			stream = null;
		}

		private void Send(string xml) {
			byte[] data = Encoding.UTF8.GetBytes(xml);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Returns the next complete child of the stream root, or null when the stream ends.
		/// The reader stops on the stanza's last node and does not wait for more data.
		/// </summary>
		private static XmlElement ReadStanza(XmlReader reader) {
			do {
				if (!reader.Read())
					return null;
			} while (reader.NodeType != XmlNodeType.Element || reader.Depth != 1);

			XmlDocument doc = new XmlDocument();
			doc.Load(reader.ReadSubtree());
			return doc.DocumentElement;
		}

		/// <summary>
		/// Hands each chat message body to the window's thread until the stream ends.
		/// </summary>
		private void ReaderThread(object stream_reader) {
			try {
				XmlElement stanza;
				while ((stanza = ReadStanza((XmlReader) stream_reader)) != null) {
					XmlElement body = stanza["body"];
					if (stanza.LocalName == "message" && body != null && stanza.GetAttribute("type") != "error") {
						string from = stanza.GetAttribute("from").Split('/')[0];
						BeginInvoke(new MessageDelegate(DeliverMessage), new object[] { from, body.InnerText });
					}
				}
			} catch (Exception) {
				// The stream was closed by Logoff or by the server.
			}
		}

		/// <summary>
		/// Runs on the window's thread. Messages from someone with no ChatForm are dropped.
		/// </summary>
		private void DeliverMessage(string from, string body) {
			if (app_form.chatRoomList.ContainsKey(from))
				app_form.chatRoomList[from].HandleIncomingMessage(body);
		}
	}
}
