using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace linkextw
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                string[] arrCommandLines = System.Environment.GetCommandLineArgs();

                // Element 0 is the program path, so at least an option, an extension and a file
                // type name are needed here.
                if (arrCommandLines.Length < 4)
                {
                    throw new Exception("linkext -l [extension] [file type key name] [open command] [open parameters]" +
                                        "linkext -u [extension] [file type key name]" +
                                        "ex: linkext -l .add AddressBook_File \"c:\\Program Files\\AddressBook\\AddressBook.exe\" $1");
                }

                if (arrCommandLines[1] == "-l")
                {
                    LinkExtension(arrCommandLines);
                }
                else if (arrCommandLines[1] == "-u")
                {
                    UnlinkExtension(arrCommandLines);
                }
                else
                {
                    throw new Exception("Unknown option: " + arrCommandLines[1]);
                }
            }
            catch (System.Exception e)
            {
                // Every failure ends up only in this message box. Main returns void, so the exit
                // code does not reflect the error.
                System.Windows.Forms.MessageBox.Show(e.Message, "linkextw");
            }
        }

        static private void UnlinkExtension(string[] args)
        {
            RegistryKey keExtension = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(args[2], RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (keExtension != null)
            {
                // The extension key's default value names the file type it is linked to. The key
                // is closed before any deletion.
                string strFileTypeKeyName = keExtension.GetValue("") as string;
                keExtension.Close();

                //only if the extension is linked with this application 
                if (strFileTypeKeyName != null && strFileTypeKeyName == args[3])
                {
                    Registry.ClassesRoot.DeleteSubKeyTree(args[2]);
                    // The file type key may already be gone; the extension is unlinked all the same.
                    Registry.ClassesRoot.DeleteSubKeyTree(args[3], false);
                }
            }
        }

        static private void LinkExtension(string[] args)
        {
            //set the default value of the subkey        
            RegistryKey keExtension = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(args[2]);
            // The empty name sets the key's default value, which links the extension to the file
            // type key.
            keExtension.SetValue("", args[3]);
            keExtension.Close();


            // Create the key with the association file type identifier as its name.
            // Create the default value which contains the description of the file type.
            // Create a key called "Shell" with the value set to the action that is to be executed 
            //    on the file type, such as "open"
            // Create a key called "Command" with the value set to the application required to carry 
            //    out the action, and the command-line argument, if any. The command-line argument for the file name is %1

            RegistryKey keFileType = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(args[3]);
            // The file type name also serves as its description.
            keFileType.SetValue("", args[3]);  //the description of the file type
            RegistryKey keShell = keFileType.CreateSubKey("Shell");
            RegistryKey keOpen = keShell.CreateSubKey("Open");
            RegistryKey keCommand = keOpen.CreateSubKey("Command");

            string strValue = "";
            // Every argument from index 4 on is wrapped in quotes and joined by single spaces, so
            // C:\a.exe and %1 become "C:\a.exe" "%1". With no extra arguments the command stays
            // empty.
            for (int i = 4; i < args.Length; ++i )
            {
                if (i > 4)
                    strValue += " ";
                strValue += ("\"" + args[i] + "\"");
            }

            // This is the Shell\Open\Command default value, the command the shell runs to open the
            // file.
            keCommand.SetValue("", strValue);    //the file type actions

            keCommand.Close();
            keOpen.Close();
            keShell.Close();
            keFileType.Close();
        }
    }

}
