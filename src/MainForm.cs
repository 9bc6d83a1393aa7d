/*
 * Turns a Windows Forms designer file into C# source for a class deriving from the Neoforce
 * Window, written to the chosen output path. buttonConvert_Click drives it: ReadControls lists
 * controls from the field declarations, ReadProperties gathers each control's designer block, and
 * ReadFormProperties picks up the form's size and title. Controls whose type is not in
 * knownControls are dropped. ConvertProperties then rewrites each block into Neoforce calls, and
 * ChangePerent replaces the default parent with the real container, so it must run after every
 * block is converted. The three collection fields hold this state and are cleared at the start of
 * each conversion.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Neoforce_GUI_Builder
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Key is "Type name" as taken from a field declaration, e.g. "Button buttonConvert"; code
        /// everywhere splits it on the single space, taking First for the type and Last for the
        /// name. The value holds that control's designer lines, later rewritten in place.
        /// </summary>
        private Dictionary<string, List<string>> Components = new Dictionary<string, List<string>>();
        /// <summary>
        /// Filled while Components is enumerated and applied afterwards, since removing keys during
        /// enumeration would throw.
        /// </summary>
        private List<string> DeletedComponents = new List<string>();
        /// <summary>
        /// Lines for the window's own Width, Height and Text, written at the end of the generated
        /// constructor.
        /// </summary>
        private List<string> FormProperties = new List<string>();
        /// <summary>
        /// Lowercase type names; UnknownControl lowercases the declared type before looking it up,
        /// so "TabControl" matches "tabcontrol".
        /// </summary>
        private List<string> knownControls = new List<string>() { "bevel", "console", "contextmenu", 
                                                                  "dialog", "imagebox", "mainmenu", 
                                                                  "scrollbar", "sidebar", "sidebarpanel",
                                                                  "spinbox", "statusbar","tabcontrol", 
                                                                  "toolbar", "trackbar", "progressbar", 
                                                                  "grouppanel", "groupbox","panel", "checkbox", 
                                                                  "radiobutton", "button", "label", "textbox",
                                                                  "combobox", "listbox", "tabpage"};
        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// StreamWriter sw, for writing in out file, bool addName  add or not add name 
        /// of author,string name, if addName true add this instring name of author of file,
        /// bool addDescript, if true add discription, bool addComments true add all comments, 
        /// bool Time, add or do not add current time 
        /// in comment, string[] DescrText discription 
        /// </summary>
        private void AddComments(StreamWriter sw, bool addName, string name, bool addDescript, bool addComments,bool Time, string[] DescrText)
        {
            // Nothing at all is written unless addComments is set, whatever the other flags say.
            if (addComments)
            {
                // Every line of the box is 44 characters: "//" plus 40 plus "//", and text rows
                // are "// " plus 38 characters plus " //".
                sw.WriteLine("//****************************************//");
                if (addDescript)
                {
                    sw.WriteLine("//Discription :                           //");
                    
                    foreach (string s in DescrText)
                    {
                        int length = s.Length;
                        // A line longer than 38 is cut into 38-character pieces, with length
                        // tracking what remains. Trace for 90 characters: pieces at 0 and 38 are
                        // written whole (length goes 90, 52, 14), then the last 14 are padded with
                        // 25 spaces and closed with "//" without a leading space, giving 44
                        // characters again.
                        if (length > 38)
                        {
                            for (int i = 0; i < s.Length; i += 38)
                            {
                                if (length > 38)
                                {
                                    sw.WriteLine("// " + s.Substring(i, 38) + " //");
                                    length -= 38;
                                }
                                else
                                {
                                    sw.Write("// " + s.Substring(i, length));
                                    for (int k = 0; k <= 38 - length; k++)
                                    {
                                        sw.Write(" ");
                                    }
                                    sw.Write("//");
                                    sw.WriteLine();
                                }
                            }
                        }
                        // Tested on the original length, so a wrapped line is not written a second
                        // time; a line of exactly 38 gets no padding, and an empty line becomes a
                        // blank row of the box.
                        if (s.Length <= 38)
                        {
                            sw.Write("// " + s);
                            for (int k = 1; k <= 38 - length; k++)
                            {
                                sw.Write(" ");
                            }
                            sw.Write(" //");
                            sw.WriteLine();
                        }
                        

                        }                    
                }
                if (addName)
                {
                    sw.WriteLine("//Author :                                //");
                    sw.Write("// " + name);
                    // Pads to 38 characters; a name longer than that gets no padding and runs past
                    // the right border.
                    for (int i = 1; i <= 38 - name.Length; i++)
                    {
                        sw.Write(" ");
                    }
                    sw.Write(" //");
                    sw.WriteLine();
                }
                if (Time)
                {
                    sw.WriteLine("//Date :                                  //");
                    // Uses the current culture's default date and time format, so the width of
                    // this row depends on the locale.
                    string time = DateTime.Now.ToString();
                    sw.Write("// " + time);
                    for (int i = 1; i <= 38 - time.Length; i++)
                    {
                        sw.Write(" ");
                    }
                    sw.Write(" //");
                    sw.WriteLine();
                }
                sw.WriteLine("//****************************************//");
            }
        }
        private void buttonConvert_Click(object sender, EventArgs e)
        {
            // An empty or invalid path in either text box makes these constructors throw before
            // anything is written.
            using (StreamReader sr = new StreamReader(InFileTextBox.Text))
            using (StreamWriter sw = new StreamWriter(OutFiletextBox.Text))
            {
                // Clearing first keeps a previous conversion's controls and form lines out of this
                // output.
                Components.Clear();
                DeletedComponents.Clear();
                FormProperties.Clear();
                AddComments(sw, AuthornameCheB.Checked, authorNameTextBox.Text, 
                    DescriptionCheckBox.Checked, checkBox1.Checked, checkBox2.Checked, DescripTextbox.Lines);
            
                sw.WriteLine("");
                sw.WriteLine("using TomShane.Neoforce.Controls;");
                sw.WriteLine("using Microsoft.Xna.Framework;");
                sw.WriteLine("namespace "+namespaceTextBox.Text);
                sw.WriteLine("{");
                // The same class name text is reused for the constructor below, so the two always
                // agree.
                sw.WriteLine("sealed class "+classNameTextBox.Text+" : Window");
                sw.WriteLine("{");

                // ReadControls reads sr to its end; ReadProperties and ReadFormProperties replace
                // the reader passed to them and reopen the input path themselves, which is why it
                // can be closed here.
                this.ReadControls(Components, sr);
                sr.Close();
                this.ReadProperties(Components, sr);
                this.ReadFormProperties(FormProperties, sr);
                sr.Close();
                // Unknown types, e.g. MenuStrip or LinkLabel, are gathered first and removed in a
                // second loop.
                foreach (KeyValuePair<string, List<string>> pair in Components)
                {
                    if (UnknownControl(pair.Key))
                        DeletedComponents.Add(pair.Key);
                }
                foreach (string s in DeletedComponents)
                {
                    Components.Remove(s);
                }
                foreach (KeyValuePair<string, List<string>> pair in Components)
                {
                    // Emits one field per kept control, e.g. "public Button buttonConvert;".
                    sw.WriteLine("public " + pair.Key + ";");
                }
                sw.WriteLine("public "+classNameTextBox.Text+"(Manager manager)");
                sw.WriteLine(" : base(manager)");
                sw.WriteLine("{");
                // Each list is rewritten in place; ChangePerent needs the converted Add lines and
                // the "Parent = this;" lines these calls produce.
                foreach (KeyValuePair<string, List<string>> pair in Components)
                    this.ConvertProperties(pair.Key, pair.Value);
                this.ChangePerent(Components);
                foreach (KeyValuePair<string, List<string>> pair in Components)
                {
                    // From key "Button buttonConvert" this writes "buttonConvert = new
                    // Button(manager);", followed by that control's converted lines.
                    sw.WriteLine(pair.Key.Split(' ').Last() +" = new "+pair.Key.Split(' ').First() + "(manager);");                
                    foreach (string s in pair.Value)
                        sw.WriteLine(s);
                    sw.WriteLine();
                }
                // Written after all controls, so the window's size and title come last in the
                // constructor.
                foreach(string s in FormProperties)
                    sw.WriteLine(s);
                sw.WriteLine("}");
                sw.WriteLine("}");
                sw.WriteLine("}");
                sw.Close();                      
            }
        }

        private void ReadFormProperties(List<string> prop, StreamReader sr)
        {
            sr = new StreamReader(InFileTextBox.Text);
            string inStr;
            // Matches the form's ClientSize line, e.g. "this.ClientSize = new
            // System.Drawing.Size(360, 322);" gives "this.Width = 360;" and "this.Height = 322;".
            string pattern1 = @"^[\w \.]*ClientSize\s*=\s*new\s*[\w \.]*\(\s*(?<XCoord>\d+)\s*,\s*(?<YCoord>\d+)\s*\)\s*;";
            // Only a line beginning "this", any character, then "Text" matches, so a control line
            // such as "this.tabPage1.Text = ..." does not; the greedy group keeps the quotes, so
            // the title is copied as written.
            string pattern2 = @"^this.Text\s*=\s*(?<name>.*)\s*;";
            Regex reg = new Regex(pattern1);
            Regex reg1 = new Regex(pattern2);
            while ((inStr = sr.ReadLine()) != null)
            {
                inStr = inStr.Trim();
                Match ma = reg.Match(inStr);
                Match ma1 = reg1.Match(inStr);
                if (ma.Success)
                {
                    // Writes to the FormProperties field directly; in the shown call the prop
                    // argument is that same list.
                    FormProperties.Add("this.Width = " + ma.Groups["XCoord"].Value + ";");
                    FormProperties.Add("this.Height = " + ma.Groups["YCoord"].Value + ";");
                }
                if (ma1.Success)
                {
                    FormProperties.Add("this.Text = " + ma1.Groups["name"].Value + ";");
                }
            }
            sr.Close();
        }

        private void ReadProperties(Dictionary<string, List<string>> controls, StreamReader sr)
        {                        
            string inStr, pattern;           
            // Reopens the file for each control, so the input is read once per control.
            foreach (KeyValuePair<string, List<string>> pair in Components)
            {
                sr = new StreamReader(InFileTextBox.Text);
                while ((inStr = sr.ReadLine()) != null)
                {                    
                    inStr = inStr.Trim();
                    // A block starts at a trimmed line equal to "// " plus the control name; the
                    // next line is skipped and lines are taken until one trims to "//". If the
                    // file ends first, ReadLine returns null and Trim throws
                    // NullReferenceException.
                    pattern = "// " + pair.Key.Split(' ').Last();
                    if (inStr == pattern)
                    {                        
                        sr.ReadLine();
                        while ((inStr = sr.ReadLine().Trim()) != "//")                       
                            pair.Value.Add(inStr.Trim());                        
                    }
                }
                sr.Close();
            }
        }
        private void ReadControls(Dictionary<string, List<string>> controls, StreamReader sr)
        {
            // Matches designer field declarations: "private System.Windows.Forms.Button
            // buttonConvert;" yields "Button buttonConvert". Fields of other namespaces, such as
            // the components container, are skipped.
            string pattern = @"^\s*private System\.Windows\.Forms\.(?<name>[^\d _]\w+\s*[^\d _]\w+).*";
            Regex reg = new Regex(pattern);
            Match ma;
            string input;
            while ((input = sr.ReadLine()) != null)
            {
                ma = reg.Match(input);
                if (ma.Success)
                {
                    // Dictionary.Add throws ArgumentException if the same type and name are
                    // declared twice.
                    controls.Add(ma.Groups["name"].Value, new List<string>());                                    
                }                
            }
        }
        private bool UnknownControl(string s)
        {
            // Only the type word is checked; the control name plays no part.
            string s1 = s.Split(' ').First();
            if (knownControls.Contains(s1.ToLower()))
                return false;
            else
                return true;
        }
        private void ChangePerent(Dictionary<string, List<string>> Components)
        {
            Dictionary<string, string> controls = new Dictionary<string, string>();
            // Matches lines ConvertProperties produced from Controls.Add, e.g.
            // "tabPage1.Add(this.linkLabel3);" gives child linkLabel3 and container tabPage1.
            string pattern = @"^[\w \.]*Add\(this\.(?<name>[^\d _]\w+)\);";
            Regex reg = new Regex(pattern);
            Match ma;
            foreach (KeyValuePair<string, List<string>> MyVal in Components)
                foreach (string i in MyVal.Value)
                {
                    ma = reg.Match(i);
                    // The key is the child name and the value is the container name, so a child
                    // with two Add lines makes this Add throw.
                    // A child whose type is unknown was removed from Components and keeps no lines.
                    if (ma.Success && getControlType(Components, ma.Groups["name"].Value) != "-")
                        controls.Add(ma.Groups["name"].Value, MyVal.Key.Split(' ').Last());
                }
            foreach (KeyValuePair<string, string> my in controls)
            {

                // getControlType rebuilds the "Type name" key from the child name; the added line
                // reads e.g. "linkLabel3.Parent =tabPage1;".
                Components[getControlType(Components, my.Key) + " " + my.Key].
                  Add(my.Key +
                  ".Parent =" +
                  my.Value + ";");
            }
            foreach (KeyValuePair<string, string> my in controls)
            {

                // Removes the "Parent = this;" line ConvertProperties appended, so the child keeps
                // only its container as parent; a top-level control, never named in an Add line,
                // keeps it.
                Components[getControlType(Components, my.Key) + " " + my.Key].
                   Remove(my.Key +
                    ".Parent = this;"
                    );
            }
        }
        private string getControlType(Dictionary<string, List<string>> Components, string name)
        {
            // Linear search on the name part of each key; returns "-" when no kept control has
            // that name, which ChangePerent uses to skip removed children.
            foreach (KeyValuePair<string, List<string>> pa in Components)
            {
                if (pa.Key.Split(' ').Last() == name)
                    return pa.Key.Split(' ').First();
            }
            return("-");
        }
        private void ConvertProperties(string nameComponent, List<string> prop)
        {
            List<string> del = new List<string>();
            List<string> converted = new List<string>();
            // E.g. "this.buttonConvert.Location = new System.Drawing.Point(11, 113);" becomes
            // "buttonConvert.Left = 11;" and "buttonConvert.Top = 113;".
            string pattern1 = @"^[\w \.]*Location\s*=\s*new\s*[\w \.]*\(\s*(?<XCoord>\d+)\s*,\s*(?<YCoord>\d+)\s*\)\s*;";
            // Any property ending in Size with a "new ...(x, y)" value matches, ClientSize
            // included; "this.buttonConvert.Size = new System.Drawing.Size(75, 23);" becomes Width
            // 75 and Height 23.
            string pattern3 = @"^[\w \.]*Size\s*=\s*new\s*[\w \.]*\(\s*(?<XSize>\d+)\s*,\s*(?<YSize>\d+)\s*\)\s*;";
            // The dropped words are the property right after the control's name, not words inside that name.
            string pattern2 = @"^[\w \.]*\b" + nameComponent.Split(' ').Last() + @"\.(TabIndex|UseVisualStyleBackColor|Name|AutoSize|Dock|TabStop)\s*.*";
            // Only handlers built as "new System.EventHandler" are dropped; lines using other
            // delegate types stay in the list.
            string pattern4 = @"^[\w \.]*\s*\+=\s*new\s*System\.EventHandler.*";
            // "this.tabPage1.Controls.Add(this.linkLabel3);" becomes
            // "tabPage1.Add(this.linkLabel3);" in the container's list.
            string pattern5 = @"^[\w \.]*\.Controls.Add\(\s*(?<name>[\w \.]+)\s*\);";
            Regex reg = new Regex(pattern1);
            Regex reg1 = new Regex(pattern2);
            Regex reg2 = new Regex(pattern4);
            Regex reg3 = new Regex(pattern3);
            Regex reg4 = new Regex(pattern5);
            Match ma, ma1, ma2, ma3, ma4;
            foreach (string s in prop)
            {
                ma = reg.Match(s);
                ma3 = reg3.Match(s);
                ma1 = reg1.Match(s);
                ma2 = reg2.Match(s);
                ma4 = reg4.Match(s);
                // Matched lines are collected in del and removed only after the loop, since the
                // list cannot change while it is being enumerated.
                if (ma2.Success || ma1.Success)
                    del.Add(s);
                if (ma.Success)
                {
                    del.Add(s);
                    converted.Add(nameComponent.Split(' ').Last() + ".Left = " + ma.Groups["XCoord"].Value + ";");
                    converted.Add(nameComponent.Split(' ').Last() + ".Top = " + ma.Groups["YCoord"].Value + ";");
                }
                if (ma3.Success)
                {
                    del.Add(s);
                    converted.Add(nameComponent.Split(' ').Last() + ".Width = " + ma3.Groups["XSize"].Value + ";");
                    converted.Add(nameComponent.Split(' ').Last() + ".Height = " + ma3.Groups["YSize"].Value + ";");
                }
                if (ma4.Success)
                {
                    del.Add(s);
                    converted.Add(nameComponent.Split(' ').Last() + ".Add(" + ma4.Groups["name"].Value + ");");                    
                }
            }
            // Resulting order: the untouched original lines, then Init(), then the converted
            // lines, then "Parent = this;", which ChangePerent may later swap for the container.
            prop.Add(nameComponent.Split(' ').Last()+".Init();");
            prop.AddRange(converted);
            prop.Add(nameComponent.Split(' ').Last() + ".Parent = this;");
            // List.Remove drops the first equal line, and the originals come before the appended
            // ones, so it is the originals that go.
            foreach (string s in del)
                prop.Remove(s);
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All three link labels open the same address through OpenWebsite.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebsite("http://builder-author.example/");
        }

        /// <summary>
        /// Process.Start with an address fails under Mono on Linux, so there xdg-open gets it.
        /// </summary>
        private void OpenWebsite(string address)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", address);
            else
                Process.Start(address);
        }

        /// <summary>
        /// Picks the input path; Convert is enabled once both paths are non-empty. Typing a path
        /// directly does not enable it, since only this handler and pickFileButton_Click set
        /// Enabled to true.
        /// </summary>
        private void openFileButton_Click(object sender, EventArgs e)
        {            
            OpenFileDialog op = new OpenFileDialog();
            op.DefaultExt = ".cs";
            op.Filter = "C# Form class (.cs)|*.cs";
            if (op.ShowDialog() == DialogResult.OK)
            {
                InFileTextBox.Text = op.FileName;
            }
            if (InFileTextBox.Text != "" && OutFiletextBox.Text != "")
                buttonConvert.Enabled = true;
        }

        /// <summary>
        /// Chooses the output path with a save dialog; a cancelled dialog keeps the old path but
        /// still rechecks both boxes.
        /// </summary>
        private void pickFileButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog op = new SaveFileDialog();
            op.DefaultExt = ".cs";
            op.Filter = "C# Form class (.cs)|*.cs";
            if (op.ShowDialog() == DialogResult.OK)
            {
                OutFiletextBox.Text = op.FileName;
            }    
            if (InFileTextBox.Text != "" && OutFiletextBox.Text != "")            
                buttonConvert.Enabled = true;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Convert starts disabled until the dialog handlers have filled in both paths.
            buttonConvert.Enabled = false;
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebsite("http://builder-author.example/");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenWebsite("http://builder-author.example/");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show is modeless, so each click opens another About window.
            AboutForm a = new AboutForm();
            a.Show();
        }   

    }
}
