/*
 * Asks the user to pick one of two Python scripts embedded in this assembly, copies the chosen one
 * to a fixed file in the temp folder and starts that file. Any input other than 1 or 2 ends the
 * program before anything is written.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

class Program
{
    static void Main()
    {
        Console.Title = "EWTLoader";
        Console.ForegroundColor = ConsoleColor.Yellow;
        Console.WriteLine("\n1. Start EasyWindowsTool\n2. Start EasyWindowsTool Fixer\n");
        Console.Write("Your choice --->  ");
        string choice = Console.ReadLine();

        string resourceName;
        if (choice == "1")
        {
            resourceName = "EWTApp.EWT.py";
        }
        else if (choice == "2")
        {
            resourceName = "EWTApp.EWT_FIX.py";
        }
        else
        {
            Console.WriteLine("Invalid choice.");
            return;
        }

        // Both choices share this one path, so File.Create overwrites a file left by an earlier
        // run.
        string tempPath = Path.Combine(Path.GetTempPath(), "EWT.py");

        using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
        {
            // A null stream means no resource of that name exists, so no file is created.
            if (resource != null)
            {
                using (FileStream file = File.Create(tempPath))
                {
                    resource.CopyTo(file);
                }
                // This runs only after the using block has closed the file, so the started process
                // sees the whole copied script.
                Process.Start(tempPath);
                return;
            }
            Console.WriteLine("Ресурс не найден.");
        }
    }
}
