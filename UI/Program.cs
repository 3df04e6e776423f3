/*
 * Reads an optional leading -hash flag, treats the remaining arguments as directories, runs the
 * duplicate search on the factory-created implementation, and prints a summary.
 */
namespace UI
{
    class Program
    {
        static void Main(string[] args)
        {
            var fileInfo = new Model.FileInfo();
            fileInfo.getHash = args.Length > 0 && args[0] == "-hash";
            fileInfo.directoriesName = args[(fileInfo.getHash ? 1 : 0)..];
            bool found = Factory.DataFile.CreatFile().FindRepeatFile(fileInfo.directoriesName, fileInfo.getHash);
            System.Console.WriteLine(found ? "Duplicates found." : "No duplicates found.");
        }
    }
}
