/*
 * Defines two routed UI commands for moving to the previous and next pane. They are created once
 * in the static constructor and exposed as read-only static properties for command bindings.
 */
using System.Windows.Input;

namespace WpfAppTest.Commands
{
    /// <summary>
    /// all Commands are defined here
    /// </summary>
    public class UKC_Commands
    {

        private static readonly RoutedUICommand ShowPreviouslyPaneCommand;
        private static readonly RoutedUICommand ShowNextPaneCommand;

        static UKC_Commands()
        {
            // One empty gesture collection is passed to both commands, so neither gets a keyboard
            // shortcut here.
            InputGestureCollection ShowPaneInputs = new InputGestureCollection();

            ShowPreviouslyPaneCommand = new RoutedUICommand("ShowPreviouslyPane", "ShowPreviouslyPane", typeof(UKC_Commands), ShowPaneInputs);
            ShowNextPaneCommand = new RoutedUICommand("ShowNextPane", "ShowNextPane", typeof(UKC_Commands), ShowPaneInputs);
           
        }

        public static RoutedCommand ShowPreviouslyPaneRoutedCommand
        {
            get { return ShowPreviouslyPaneCommand; }
        }
        public static RoutedCommand ShowNextPaneRoutedCommand
        {
            get { return ShowNextPaneCommand; }
        }



    }
}
