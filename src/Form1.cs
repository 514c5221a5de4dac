/*
 * Sends the typed text to each selected computer by running the msg program once per destination,
 * one after another on the UI thread, and writes each outcome to the read-only log panel. The
 * destination list comes from addressbook.txt in the working directory when the form is built, and
 * goes back to that file only when the save button is clicked. A send counts as failed when msg
 * writes anything to standard error or cannot be started, which also shows the error label. Adding
 * a name refuses one already listed, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace TubePost
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();

			// When the file exists, its lines replace the designer's default entries, so an empty
			// file leaves the list empty.
			if (File.Exists("addressbook.txt"))
			{
				Destinations.Items.Clear();
				TextReader reader = new StreamReader("addressbook.txt");
				string currentDestination;
				while ((currentDestination = reader.ReadLine()) != null)
				{
					Destinations.Items.Add(currentDestination);
				}
				reader.Close();
			}
		}

		/// <summary>
		/// Applies Windows argument quoting: backslashes before a quote are doubled plus one, and
		/// other backslashes stay as they are. Example: the characters a, \, ", b become a\\\"b.
		/// Trailing backslashes are doubled because a closing quote follows, so c:\ becomes c:\\.
		/// </summary>
		static string EscapeQuoted(string value)
		{
			StringBuilder escaped = new StringBuilder();
			int backslashes = 0;
			foreach (char c in value)
			{
				if (c == '\\')
				{
					backslashes++;
					continue;
				}
				if (c == '"')
					escaped.Append('\\', backslashes * 2 + 1);
				else
					escaped.Append('\\', backslashes);
				escaped.Append(c);
				backslashes = 0;
			}
			escaped.Append('\\', backslashes * 2);
			return escaped.ToString();
		}

		/// <summary>
		/// Removing whitespace and quotes keeps the host a single argument that cannot split
		/// /server: or open a quoted section.
		/// </summary>
		static string SanitizeHost(string value)
		{
			StringBuilder sanitized = new StringBuilder();
			foreach (char c in value)
			{
				if (!char.IsWhiteSpace(c) && c != '"')
					sanitized.Append(c);
			}
			return sanitized.ToString();
		}

		void SendThroughMsg(string to, string message)
		{
			const string program = "msg";
			// Example: to "pc 1" and message hi "x" give /server:pc1 * "hi \"x\"".
			string programArguments = "/server:" + SanitizeHost(to) + " * \"" + EscapeQuoted(message) + "\"";
			CommandLineLog.AppendText(">>> " + to + "... ");

			Process myCommand;
			ProcessStartInfo myCommandInfo;
			string result;

			myCommand = new System.Diagnostics.Process();
			myCommandInfo = new System.Diagnostics.ProcessStartInfo(program);
			myCommandInfo.Arguments = programArguments;
			myCommandInfo.UseShellExecute = false;
			myCommandInfo.RedirectStandardOutput = true;
			myCommandInfo.RedirectStandardError = true;
			myCommandInfo.CreateNoWindow = true;
			myCommand.StartInfo = myCommandInfo;
			try
			{
				myCommand.Start();
				// ReadToEnd waits until msg closes standard error, so the window stays
				// unresponsive during each send.
				result = myCommand.StandardError.ReadToEnd();
			}
			catch (System.ComponentModel.Win32Exception exception)
			{
				// The program could not be started at all, e.g. it is missing.
				result = exception.Message + "\n";
			}
			myCommand.Close();
			// Any text here, even a warning, counts as an error.
			if (result != "")
			{
				CommandLineLog.AppendText("an error has occured >>>\n");
				ErrorFoundLabel.Visible = true;
				CommandLineLog.AppendText(result);
			}
			else
			{
				CommandLineLog.AppendText("done\n");
			}
		}

		private void SendButton_Click(object sender, EventArgs e)
		{
			SendButton.Visible = false;
			SendingProgress.Visible = true;
			ErrorFoundLabel.Visible = false;
			CommandLineLog.Visible = true;
			HideLogButton.Text = "Hide log";
			// With nothing selected the loop never runs and the progress bar just flashes.
			SendingProgress.Maximum = Destinations.SelectedItems.Count;
			SendingProgress.Value = 0;
			// Read once, so every destination receives the same text.
			string toSend = MessageBox.Text;
			foreach (string destination in Destinations.SelectedItems)
			{
				SendThroughMsg(destination, toSend);
				SendingProgress.Value++;
			}
			SendingProgress.Visible = false;
			SendButton.Visible = true;
			HideLogButton.Visible = true;
		}

		private void AddDestinationButton_Click(object sender, EventArgs e)
		{
			if (AddDestinationField.Text == "")
			{
				System.Windows.Forms.MessageBox.Show("Enter a computer name first");
				return;
			}
			foreach (string destination in Destinations.Items)
			{
				// Computer names are not case-sensitive, so names differing only in case are the same.
				if (string.Equals(destination, AddDestinationField.Text, StringComparison.OrdinalIgnoreCase))
				{
					System.Windows.Forms.MessageBox.Show("Already in addressbook.");
					return;
				}
			}
			Destinations.Items.Add(AddDestinationField.Text);
			AddDestinationField.Text = "";
			AddDestinationField.Focus();
		}

		private void DeleteDestinationButton_Click(object sender, EventArgs e)
		{
			// The selection is copied first, since removing an item may clear the whole selection.
			foreach (object destination in new System.Collections.ArrayList(Destinations.SelectedItems))
			{
				Destinations.Items.Remove(destination);
			}
		}

		private void AddDestinationField_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Enter reuses the add logic, and the handler ignores its null arguments.
				AddDestinationButton_Click(null, null);
			}
		}

		private void HideLogButton_Click(object sender, EventArgs e)
		{
			// Hiding the log also hides the error label, and showing it again does not bring the
			// label back.
			if (CommandLineLog.Visible == true)
			{
				ErrorFoundLabel.Visible = false;
				CommandLineLog.Visible = false;
				HideLogButton.Text = "Show log";
			}
			else
			{
				CommandLineLog.Visible = true;
				HideLogButton.Text = "Hide log";
			}
		}

		private void SaveDestinationsButton_Click(object sender, EventArgs e)
		{
			// Overwrites the file with the current entries, one per line, in the list's sorted
			// order.
			TextWriter writer = new StreamWriter("addressbook.txt");
			foreach (string destination in Destinations.Items)
			{
				writer.WriteLine(destination);
			}
			writer.Close();
		}
	}
}
