/*
 * Tests the linkextw.exe tool by starting it under Mono. "-l" writes an extension key, a type key
 * and its open command, and "-u" removes them. Each test then reads back the keys under
 * Registry.ClassesRoot. Run recovers the text of any message box from Mono's method trace instead
 * of a visible window. Dispose deletes the test extension and both type keys after every test, so
 * no state carries over.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    // Runs linkextw.exe under Mono as a user would and reads Mono's Registry.ClassesRoot back.
    public class LinkExtTests : IDisposable
    {
        /// <summary>
        /// Unusual names keep the tests clear of real extensions and types; Dispose deletes all
        /// three keys.
        /// </summary>
        const string Ext = ".linkexttest", Type = "LinkExtTest_File", OtherType = "LinkExtTest_Other";

        // Returns the text of the message box the program shows, or null when it ends without one.
        // Mono's method trace prints the arguments MessageBox.Show is called with.
        static string Run(string args)
        {
            // Only MessageBox.Show is traced, and its trace lines appear on standard output, which
            // is redirected here.
            var start = new ProcessStartInfo("mono", "--trace=M:System.Windows.Forms.MessageBox:Show linkextw.exe " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            using (var process = Process.Start(start))
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    // Captures the first string argument, which is the message text, up to the
                    // start of the next string argument.
                    var shown = Regex.Match(line, @"MessageBox:Show \(string,string\)\(\[STRING:[^:]*:(.*)\], \[STRING");
                    if (shown.Success)
                    {
                        // A shown box would wait for a user, so the process is killed as soon as
                        // its text is known.
                        process.Kill();
                        return shown.Groups[1].Value;
                    }
                }
                // With no box shown, waiting for exit makes sure all registry writes are done
                // before the test reads them.
                process.WaitForExit();
                return null;
            }
        }

        static string Default(string key)
        {
            using (var opened = Registry.ClassesRoot.OpenSubKey(key))
                return opened == null ? null : opened.GetValue("") as string;
        }

        public void Dispose()
        {
            foreach (var key in new[] { Ext, Type, OtherType })
                Registry.ClassesRoot.DeleteSubKeyTree(key, false);
        }

        [Fact]
        public void LinkWritesExtensionTypeAndQuotedOpenCommand()
        {
            Assert.Null(Run("-l " + Ext + " " + Type + " /opt/ab/AddressBook.exe %1"));
            Assert.Equal(Type, Default(Ext));
            Assert.Equal(Type, Default(Type));
            // Both the program path and %1 are written in quotes.
            Assert.Equal("\"/opt/ab/AddressBook.exe\" \"%1\"", Default(Type + @"\Shell\Open\Command"));
        }

        [Fact]
        public void UnlinkRemovesExtensionAndType()
        {
            Run("-l " + Ext + " " + Type + " prog");
            Assert.Null(Run("-u " + Ext + " " + Type));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(Ext));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(Type));

            // A type key that is already gone does not stop the extension from being unlinked.
            Run("-l " + Ext + " " + Type + " prog");
            // This overload throws if the key is missing, so it also confirms that the link
            // created the type key.
            Registry.ClassesRoot.DeleteSubKeyTree(Type);
            Assert.Null(Run("-u " + Ext + " " + Type));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(Ext));
        }

        [Fact]
        public void UnlinkOfAnotherTypeKeepsTheExtensionAndBothTypes()
        {
            Run("-l " + Ext + " " + OtherType + " prog");
            Run("-l " + Ext + " " + Type + " prog");
            Assert.Null(Run("-u " + Ext + " " + OtherType));
            Assert.Equal(OtherType, Default(OtherType));
            // The extension still points to Type, which was linked last, because unlinking
            // OtherType does not change it.
            Assert.Equal(Type, Default(Ext));
        }

        [Fact]
        public void WrongArgumentsShowAMessage()
        {
            Assert.Equal("Unknown option: -x", Run("-x a b"));
            // "-l" with too few arguments shows the usage text and writes nothing.
            string usage = Run("-l " + Ext);
            Assert.Contains("linkext -l [extension]", usage);
            Assert.Contains("linkext -u [extension]", usage);
            Assert.Null(Registry.ClassesRoot.OpenSubKey(Ext));
        }
    }
}
