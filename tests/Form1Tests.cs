using System;
using System.IO;
using System.Linq;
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
		readonly string previousDirectory = Environment.CurrentDirectory;

		public Form1Tests()
		{
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		}

		public void Dispose()
		{
			string folder = Environment.CurrentDirectory;
			Environment.CurrentDirectory = previousDirectory;
			Directory.Delete(folder, true);
		}

		static Form1 OpenForm()
		{
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		static ListBox Destinations(Form form)
		{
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
	}
}
