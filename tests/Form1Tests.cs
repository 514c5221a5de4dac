/*
 * Opens the real Form1 window and drives its list box and toolstrip items by control name, then
 * checks the listed names, the address book file and the log text. Each test gets a new temporary
 * working directory from the constructor, which Dispose deletes, so the test starts with no
 * addressbook.txt or msg-inbox.txt. Sending expects a msg program on PATH; its output appears in
 * the form's log and its delivered messages as lines in msg-inbox.txt.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The form reads and writes files relative to the working directory, which the tests change.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TubePost.Tests
{
	/// <summary>
	/// Drives the window as the program builds it. Each test works in a new folder of its own.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Field initializers run before the constructor body, so this captures the directory
		/// before it is replaced.
		/// </summary>
		readonly string previousDirectory = Environment.CurrentDirectory;

		public Form1Tests()
		{
			// xUnit builds a new instance for each test, and the random name gives each one an
			// empty folder.
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		}

		public void Dispose()
		{
			string folder = Environment.CurrentDirectory;
			// The process leaves the folder before the recursive delete, because Windows won't
			// delete a process's current directory.
			Environment.CurrentDirectory = previousDirectory;
			Directory.Delete(folder, true);
		}

		static Form1 OpenForm()
		{
			Form1 form = new Form1();
			// A toolstrip item reports Visible as true only while its form is shown, and later
			// asserts depend on that.
			form.Show();
			return form;
		}

		static ListBox Destinations(Form form)
		{
			// The Controls key lookup returns null for an unknown name, so a renamed control shows
			// up as a null-reference failure.
			return (ListBox)form.Controls["Destinations"];
		}

		static string[] Names(Form form)
		{
			return Destinations(form).Items.Cast<string>().ToArray();
		}

		static ToolStripItem Item(Form form, string name)
		{
			return ((ToolStrip)form.Controls["toolStrip1"]).Items[name];
		}

		/// <summary>
		/// Without a file, the two defaults appear. A file written as pc-zeta, pc-alpha loads as
		/// pc-alpha, pc-zeta, which shows the list is sorted and the defaults are gone.
		/// </summary>
		[Fact]
		public void StartReadsAddressBookInPlaceOfDefaults()
		{
			using (Form1 form = OpenForm())
				Assert.Equal(new[] { "127.0.0.1", "localhost" }, Names(form));

			File.WriteAllLines("addressbook.txt", new[] { "pc-zeta", "pc-alpha" });
			using (Form1 form = OpenForm())
				Assert.Equal(new[] { "pc-alpha", "pc-zeta" }, Names(form));
		}

		[Fact]
		public void SaveWritesEveryNameAndNextStartReadsThem()
		{
			// The expected lines are in sorted order, with pc-7 after localhost.
			string[] expected = { "127.0.0.1", "localhost", "pc-7" };
			using (Form1 form = OpenForm())
			{
				Item(form, "AddDestinationField").Text = "pc-7";
				Item(form, "AddDestinationButton").PerformClick();
				Item(form, "SaveDestinationsButton").PerformClick();
			}
			Assert.Equal(expected, File.ReadAllLines("addressbook.txt"));
			using (Form1 form = OpenForm())
				Assert.Equal(expected, Names(form));
		}

		[Fact]
		public void AddByButtonAndByEnter()
		{
			using (Form1 form = OpenForm())
			{
				ToolStripTextBox field = (ToolStripTextBox)Item(form, "AddDestinationField");
				Assert.Equal(100, field.Width);

				field.Text = "pc-b";
				Item(form, "AddDestinationButton").PerformClick();
				Assert.Equal("", field.Text);

				field.Text = "pc-a";
				// OnKeyPress is protected, so reflection raises it on the inner TextBox with a
				// carriage return, as pressing Enter would.
				typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(field.TextBox, new object[] { new KeyPressEventArgs('\r') });
				Assert.Equal("", field.Text);
				// pc-a was added second but sorts before pc-b.
				Assert.Equal(new[] { "127.0.0.1", "localhost", "pc-a", "pc-b" }, Names(form));
			}
		}

		[Fact]
		public void AddRefusesAnEmptyFieldAndANameListedInOtherCase()
		{
			using (Form1 form = OpenForm())
			using (Timer closer = new Timer { Interval = 50 })
			{
				// Closes each message box that Add shows, and counts them.
				int boxes = 0;
				// Each message box is modal and blocks PerformClick. Tick still runs inside its
				// message loop, closing every form except the main one.
				closer.Tick += delegate
				{
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != form).ToArray())
					{
						boxes++;
						open.Close();
					}
				};
				closer.Start();
				ToolStripItem field = Item(form, "AddDestinationField");
				foreach (string name in new[] { "", "LocalHost" })
				{
					field.Text = name;
					Item(form, "AddDestinationButton").PerformClick();
				}
				// The empty name gives one box and LocalHost gives the other, because it matches
				// localhost despite the different case.
				Assert.Equal(2, boxes);
				Assert.Equal(new[] { "127.0.0.1", "localhost" }, Names(form));
			}
		}

		[Fact]
		public void DeleteRemovesEverySelectedName()
		{
			File.WriteAllLines("addressbook.txt", new[] { "pc-1", "pc-2", "pc-3", "pc-4" });
			using (Form1 form = OpenForm())
			{
				// Indexes 0 and 2 are pc-1 and pc-3, so pc-2 and pc-4 remain.
				Destinations(form).SetSelected(0, true);
				Destinations(form).SetSelected(2, true);
				Item(form, "DeleteDestinationButton").PerformClick();
				Assert.Equal(new[] { "pc-2", "pc-4" }, Names(form));
			}
		}

		/// <summary>
		/// Sends to the names, through stubs/msg on PATH.
		/// </summary>
		static void Send(Form1 form, string message, params string[] names)
		{
			form.Controls["MessageBox"].Text = message;
			foreach (string name in names)
				Destinations(form).SelectedItems.Add(name);
			Item(form, "SendButton").PerformClick();
		}

		[Fact]
		public void SendRunsMsgForEachSelectedNameAndLogsEachResult()
		{
			// A quote, a backslash before a quote and a trailing backslash must arrive as typed.
			string message = @"say ""hi"" a\""b end\";
			File.WriteAllLines("addressbook.txt", new[] { "localhost", "127.0.0.1", "pc-unknown", "pc-unsent" });
			using (Form1 form = OpenForm())
			{
				Send(form, message, "localhost", "127.0.0.1", "pc-unknown");
				// The lines follow list order, not selection order. pc-unknown has no line, and
				// pc-unsent was never selected.
				Assert.Equal(new[] { "127.0.0.1: " + message, "localhost: " + message }, File.ReadAllLines("msg-inbox.txt"));
				Assert.Equal(">>> 127.0.0.1... done\n>>> localhost... done\n>>> pc-unknown... an error has occured >>>\n"
					+ "msg: can't reach server pc-unknown\n", form.Controls["CommandLineLog"].Text);
				Assert.True(Item(form, "ErrorFoundLabel").Visible);
				Assert.True(Item(form, "HideLogButton").Visible);

				// Where msg can't be started, each name logs an error and Send is ready again.
				string path = Environment.GetEnvironmentVariable("PATH");
				// The temporary folder holds no msg, so starting it fails. The three names are
				// still selected.
				Environment.SetEnvironmentVariable("PATH", Environment.CurrentDirectory);
				try
				{
					Item(form, "SendButton").PerformClick();
				}
				finally
				{
					// Restored in finally so that a failed click can't leave later tests without
					// PATH.
					Environment.SetEnvironmentVariable("PATH", path);
				}
				// Four errors: pc-unknown's from the first send plus three from this one.
				Assert.Equal(4, ((RichTextBox)form.Controls["CommandLineLog"]).Lines.Count(line => line.EndsWith("an error has occured >>>")));
				Assert.True(Item(form, "SendButton").Visible);
				Assert.False(Item(form, "SendingProgress").Visible);
			}
		}

		[Fact]
		public void HideLogHidesLogAndErrorThenShowLogShowsLog()
		{
			File.WriteAllLines("addressbook.txt", new[] { "pc-unknown" });
			using (Form1 form = OpenForm())
			{
				Send(form, "hello", "pc-unknown");
				ToolStripItem hideLog = Item(form, "HideLogButton");
				// Hiding the log also hides the error label. The same button then switches to Show
				// log.
				hideLog.PerformClick();
				Assert.False(form.Controls["CommandLineLog"].Visible);
				Assert.False(Item(form, "ErrorFoundLabel").Visible);
				Assert.Equal("Show log", hideLog.Text);
				hideLog.PerformClick();
				Assert.True(form.Controls["CommandLineLog"].Visible);
				Assert.Equal("Hide log", hideLog.Text);
			}
		}
	}
}
