using System.Windows.Input;

namespace WpfAppTest.Commands
{
    /// <summary>
    /// all Commands are defined here
    /// </summary>
    public class UKC_Commands
    {

        private static readonly RoutedUICommand ShowPrevioslyPaneCommand;
        private static readonly RoutedUICommand ShowNextPaneCommand;

        static UKC_Commands()
        {
            InputGestureCollection ShowPaneInputs = new InputGestureCollection();

            ShowPrevioslyPaneCommand = new RoutedUICommand("ShowPreviouslyPane", "ShowPreviouslyPane", typeof(UKC_Commands), ShowPaneInputs);
            ShowNextPaneCommand = new RoutedUICommand("ShowNextPane", "ShowNextPane", typeof(UKC_Commands), ShowPaneInputs);
           
        }

        public static RoutedCommand ShowPrevioslyPaneSelected
        {
            get { return ShowPrevioslyPaneCommand; }
        }
        public static RoutedCommand ShowNextPaneRoutedCommand
        {
            get { return ShowNextPaneCommand; }
        }



    }
}
