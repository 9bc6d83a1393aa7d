/*
 * Drives MainForm through its own controls, found by name anywhere in its control tree, and checks
 * the files and windows that result. The conversion tests build a designer file from Block and
 * Fields and write it to a temp file. They then set the Convert tab's input and output boxes,
 * raise the Convert button's click by reflection and read back the output lines. The assertions
 * pin down which designer statements are kept, rewritten or dropped, the comment box written
 * first, and how the menu items and website link behave. Each test makes its own form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Neoforce_GUI_Builder.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Shared sample with a button that has a click handler, a panel holding a label, a link
        /// label with no placement, and the form's own block, followed by the field declarations.
        /// </summary>
        static readonly string[] Designer = Lines(
            Block("button1",
                "this.button1.Location = new System.Drawing.Point(12, 30);",
                "this.button1.Name = \"button1\";",
                "this.button1.Size = new System.Drawing.Size(75, 23);",
                "this.button1.Text = \"Go\";",
                "this.button1.Click += new System.EventHandler(this.button1_Click);"),
            Block("panel1",
                "this.panel1.Controls.Add(this.label1);",
                "this.panel1.Location = new System.Drawing.Point(10, 60);"),
            Block("label1", "this.label1.Text = \"Hi\";"),
            Block("linkLabel1", "this.linkLabel1.Text = \"Site\";"),
            Block("Form1", "this.ClientSize = new System.Drawing.Size(300, 200);", "this.Text = \"Form1\";"),
            Fields("Button button1", "Panel panel1", "Label label1", "LinkLabel linkLabel1"));

        // A designer block: "// ", "// name", "// ", then the statements.
        static string[] Block(string name, params string[] statements)
        {
            // Statements get the same twelve-space indent as the comment lines, so the input reads
            // like the body of InitializeComponent.
            return new[] { "            // ", "            // " + name, "            // " }
                .Concat(statements.Select(l => "            " + l)).ToArray();
        }

        // The field declarations, after the "// " that ends the last block.
        static string[] Fields(params string[] fields)
        {
            // Each field is fully qualified and indented eight spaces, e.g. "Label label1" becomes
            // "private System.Windows.Forms.Label label1;".
            return new[] { "            // " }
                .Concat(fields.Select(f => "        private System.Windows.Forms." + f + ";")).ToArray();
        }

        /// <summary>
        /// Flattens the parts in order, so the order of the Block calls is the order of the
        /// designer file.
        /// </summary>
        static string[] Lines(params string[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        /// <summary>
        /// Searches nested children too; Single throws when the name matches no control or more
        /// than one, and the cast throws on another type, so a renamed control fails the test at
        /// once.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Menu items are not controls, so they are reached by name through the strip's Items and
        /// then the menu's DropDownItems.
        /// </summary>
        static ToolStripItem MenuItem(MainForm form, string menu, string item)
        {
            var strip = Find<MenuStrip>(form, "menuStrip1");
            return ((ToolStripMenuItem)strip.Items[menu]).DropDownItems[item];
        }

        // Writes the designer lines to a file, fills the Convert tab's boxes and clicks Convert.
        static string[] Convert(MainForm form, string[] designer)
        {
            // GetTempFileName creates both files empty, so the output path already exists before
            // the conversion writes to it.
            string input = Path.GetTempFileName(), output = Path.GetTempFileName();
            File.WriteAllLines(input, designer);
            Find<TextBox>(form, "InFileTextBox").Text = input;
            Find<TextBox>(form, "OutFiletextBox").Text = output;
            var button = Find<Button>(form, "buttonConvert");
            // OnClick is protected, so reflection raises Click directly, even though the form is
            // never shown.
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(button, new object[] { EventArgs.Empty });
            // The output is read as soon as the handler returns, so the conversion must finish
            // within the click.
            return File.ReadAllLines(output);
        }

        [Fact]
        public void ConvertWritesNeoforceWindowClass()
        {
            using (var form = new MainForm())
            {
                // These set the namespace and class name of the generated window, which the first
                // assertions check.
                Find<TextBox>(form, "namespaceTextBox").Text = "Game.Ui";
                Find<TextBox>(form, "classNameTextBox").Text = "LoginWindow";
                GC.Collect(); // so that no collection in Convert closes a reader it left open
                var lines = Convert(form, Designer);

                Assert.Contains("namespace Game.Ui", lines);
                Assert.Contains("sealed class LoginWindow : Window", lines);
                Assert.Contains("public LoginWindow(Manager manager)", lines);
                // Only the button, panel and label appear as public fields; the LinkLabel does
                // not.
                foreach (var field in new[] { "public Button button1;", "public Panel panel1;", "public Label label1;" })
                    Assert.Contains(field, lines);
                Assert.Contains("button1 = new Button(manager);", lines);
                // Location and Size are split into separate assignments, e.g. Point(12, 30) gives
                // Left = 12 and Top = 30.
                foreach (var line in new[] { "button1.Left = 12;", "button1.Top = 30;", "button1.Width = 75;", "button1.Height = 23;" })
                    Assert.Contains(line, lines);
                // Text statements pass through unchanged, still prefixed with this.
                Assert.Contains("this.button1.Text = \"Go\";", lines);
                // A Controls.Add call becomes Add on the container, and the child gets the
                // container as Parent instead of the window; the missing space in "=panel1" is
                // matched exactly.
                Assert.Contains("panel1.Add(this.label1);", lines);
                Assert.Contains("label1.Parent =panel1;", lines);
                Assert.DoesNotContain("label1.Parent = this;", lines);
                Assert.Contains("button1.Parent = this;", lines);
                // The window's own ClientSize and Text must be the three lines just before the
                // last three output lines.
                Assert.Equal(new[] { "this.Width = 300;", "this.Height = 200;", "this.Text = \"Form1\";" },
                    lines.Skip(lines.Length - 6).Take(3));
                // The unplaced linkLabel1, handler wiring and Name assignments must all be
                // dropped.
                Assert.DoesNotContain(lines, l => l.Contains("linkLabel1") || l.Contains("Click") || l.Contains("Name"));
                // Convert leaves the designer file closed, so it can be opened for writing again.
                File.Open(Find<TextBox>(form, "InFileTextBox").Text, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            }
        }

        [Fact]
        public void ConvertLeavesOutUnknownChildOfContainer()
        {
            using (var form = new MainForm())
            {
                // The container's own statements must come through while every trace of its
                // LinkLabel child is dropped.
                var lines = Convert(form, Lines(
                    Block("groupBox1",
                        "this.groupBox1.Controls.Add(this.linkLabel1);",
                        "this.groupBox1.Location = new System.Drawing.Point(10, 10);",
                        "this.groupBox1.Text = \"Who\";"),
                    Block("linkLabel1", "this.linkLabel1.Location = new System.Drawing.Point(5, 50);"),
                    Block("Form1", "this.Text = \"F\";"),
                    Fields("GroupBox groupBox1", "LinkLabel linkLabel1")));

                Assert.Contains("groupBox1.Left = 10;", lines);
                Assert.Contains("this.groupBox1.Text = \"Who\";", lines);
                Assert.DoesNotContain(lines, l => l.Contains("LinkLabel") || l.Contains("linkLabel1 = new") || l.Contains("linkLabel1."));
            }
        }

        [Fact]
        public void ConvertDropsPropertyWordsOnlyAfterTheControlName()
        {
            using (var form = new MainForm())
            {
                // The control's name itself contains "Name", so a property may be removed only
                // when its word follows the control name's dot; Text must stay.
                var lines = Convert(form, Lines(
                    Block("groupBox1", "this.groupBox1.Controls.Add(this.firstNameLabel);"),
                    Block("firstNameLabel",
                        "this.firstNameLabel.AutoSize = true;",
                        "this.firstNameLabel.Name = \"firstNameLabel\";",
                        "this.firstNameLabel.TabIndex = 0;",
                        "this.firstNameLabel.Text = \"First name:\";"),
                    Block("Form1", "this.Text = \"F\";"),
                    Fields("GroupBox groupBox1", "Label firstNameLabel")));

                Assert.Contains("this.firstNameLabel.Text = \"First name:\";", lines);
                Assert.DoesNotContain(lines, l => l.Contains(".AutoSize") || l.Contains(".Name") || l.Contains(".TabIndex"));
            }
        }

        [Fact]
        public void CommentsBoxHeadsTheOutput()
        {
            using (var form = new MainForm())
            {
                // Fifty characters, more than the 38 that fit between "// " and " //" in a
                // 44-character line, so the box must wrap them into 38 a's and then the 12 b's.
                string longLine = new string('a', 38) + "bbbbbbbbbbbb";
                Find<CheckBox>(form, "checkBox1").Checked = true;
                Find<CheckBox>(form, "DescriptionCheckBox").Checked = true;
                Find<TextBox>(form, "DescripTextbox").Text = "Login window\r\n" + longLine;
                Find<CheckBox>(form, "AuthornameCheB").Checked = true;
                Find<TextBox>(form, "authorNameTextBox").Text = "Ann";
                // The box ends at the first empty output line, so TakeWhile keeps only the box.
                var box = Convert(form, Designer).TakeWhile(l => l != "").ToArray();

                // Expected sequence: border, an unchecked line, "Login window", the 38 a's, the 12
                // b's, the author heading, "Ann", then the border again.
                Assert.Equal(8, box.Length);
                Assert.All(box, l => Assert.Equal(44, l.Length));
                Assert.Equal("//****************************************//", box[0]);
                Assert.StartsWith("// Login window ", box[2]);
                Assert.Equal("// " + new string('a', 38) + " //", box[3]);
                Assert.StartsWith("// bbbbbbbbbbbb ", box[4]);
                Assert.StartsWith("//Author :", box[5]);
                Assert.StartsWith("// Ann ", box[6]);
                Assert.Equal(box[0], box[7]);
            }
        }

        [Fact]
        public void WebsiteLinkOpensThroughXdgOpen()
        {
            // A fresh random directory keeps this run's script and result file apart from other
            // runs.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string script = Path.Combine(dir, "browser.sh"), opened = Path.Combine(dir, "opened");
            // The script writes its first argument to a .tmp file and then renames it, so the
            // polling loop never reads a half-written file.
            File.WriteAllText(script, "echo \"$1\" > '" + opened + ".tmp' && mv '" + opened + ".tmp' '" + opened + "'\n");
            // xdg-open passes URLs to the command in BROWSER, so the link's target lands in the
            // file instead of a real browser.
            Environment.SetEnvironmentVariable("BROWSER", "sh " + script);
            using (var form = new MainForm())
            {
                var link = Find<LinkLabel>(form, "linkLabel2");
                // OnLinkClicked is protected; invoking it with the first link raises LinkClicked
                // as a user click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            }
            // The opener runs outside the test, so this polls up to 100 times at 100 ms, about ten
            // seconds, for the file to appear.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
                Thread.Sleep(100);
            // Trim drops the newline that echo adds.
            Assert.Equal("http://builder-author.example/", File.ReadAllText(opened).Trim());
        }

        [Fact]
        public void ConvertIsDisabledOnceLoaded()
        {
            using (var form = new MainForm())
            {
                // Show raises Load, so this checks the button's state after loading.
                form.Show();
                Assert.False(Find<Button>(form, "buttonConvert").Enabled);
            }
        }

        [Fact]
        public void HelpAboutOpensAboutWindow()
        {
            using (var form = new MainForm())
            {
                MenuItem(form, "helpToolStripMenuItem", "aboutToolStripMenuItem").PerformClick();
                // The About window is looked up among the application's open forms, so exactly one
                // must be open after the click.
                var about = Application.OpenForms.OfType<AboutForm>().Single();
                Assert.Equal("About", about.Text);
                // Closing it keeps the About form out of later tests' OpenForms lookups.
                about.Close();
            }
        }

        [Fact]
        public void FileExitClosesMainWindow()
        {
            // No using block: the test checks that Exit alone disposes the shown form.
            var form = new MainForm();
            form.Show();
            MenuItem(form, "fileToolStripMenuItem", "exitToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
