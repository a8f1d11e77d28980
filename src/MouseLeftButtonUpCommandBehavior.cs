/*
 * Runs a command whenever the wrapped element raises MouseLeftButtonUp, using the base class's
 * null-checked execute.
 */
using System.Windows;
using System.Windows.Input;

namespace WpfApplication3
{
    public class MouseLeftButtonUpCommandBehavior : CommandBehaviorBase<UIElement>
    {
        public MouseLeftButtonUpCommandBehavior(UIElement clickableObject) 
        {
            clickableObject.MouseLeftButtonUp += new MouseButtonEventHandler(this.OnMouseLeftButtonUp);
        }

        /// <summary>
        /// Ignores the event arguments, so the command always receives null.
        /// </summary>
        private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.ExecuteCommand();
        }
    }
}
