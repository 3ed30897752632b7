/*
 * Builds a file path by joining folder, name and extension; for example, ("Dark", "xaml",
 * "Styles") gives "Styles\Dark.xaml".
 */
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;

namespace WpfAppTest.Util
{
    class StyleUtil
    {
        public string GetStyleFilePath(string FileName, string FileExtension, string FolderPth)
        {
            string FilePath = "";
            FilePath = FolderPth + "\\" + FileName + "." + FileExtension;
            return FilePath;
        }

    }
}
