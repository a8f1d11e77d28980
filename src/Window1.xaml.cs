/*
 * Wires the release of the left mouse button on any UIElement to an ICommand through an attached
 * property. Setting MouseLeftButtonUp.Command creates a hidden behavior once per element. That
 * behavior subscribes to the event and stores the command, and each later release executes the
 * command with a null parameter. The window builds a command that shows a message box and hands it
 * to textBlock1 as that element's data context.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows;
using System.Windows.Input;

namespace WpfApplication3
{
    /// <summary>
    /// Window1.xaml 的交互逻辑
    /// </summary>
    public partial class Window1 : Window
    {

        public ICommand MouseLeftButtonUpCommand { get; set; }
        public Window1()
        {
            InitializeComponent();
            // The can-execute predicate always returns true, and ExecuteCommand never checks
            // CanExecute.
            this.MouseLeftButtonUpCommand = new DelegateCommand<object>(OnMouseLeftButtonUp, p => true);
            textBlock1.DataContext = this.MouseLeftButtonUpCommand;
        }      

        public void OnMouseLeftButtonUp(object obj)
        {
            MessageBox.Show("Click TextBlock!");
        }
    }

    public class CommandBehaviorBase<T>
    {
        private ICommand command;       

        public ICommand Command
        {
            get
            {
                return this.command;
            }
            set
            {
                this.command = value;
            }
        }

        /// <summary>
        /// Does nothing while no command is set, for example after Command has been set to null.
        /// </summary>
        protected virtual void ExecuteCommand()
        {
            if (this.Command != null)
            {
                this.Command.Execute(null);
            }
        }
    }

    public static class MouseLeftButtonUp
    {
        /// <summary>
        /// Private holder that caches one behavior per element, so the event handler is attached
        /// only once however often Command changes.
        /// </summary>
        private static readonly DependencyProperty MouseLeftButtonUpCommandBehaviorProperty =
             DependencyProperty.RegisterAttached(
                 "MouseLeftButtonUpCommandBehavior", typeof(MouseLeftButtonUpCommandBehavior), typeof(MouseLeftButtonUp), null);

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.RegisterAttached(
                "Command", typeof(ICommand), typeof(MouseLeftButtonUp), new PropertyMetadata(OnSetCommandCallback));

        public static void SetCommand(UIElement element, ICommand command)
        {
            element.SetValue(CommandProperty, command);
        }

        public static ICommand GetCommand(UIElement element)
        {
            return element.GetValue(CommandProperty) as ICommand;
        }

        /// <summary>
        /// Runs on every change of Command. Objects that are not UIElements are ignored, and a null
        /// new value keeps the behavior but leaves it with no command.
        /// </summary>
        private static void OnSetCommandCallback(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            var element = dependencyObject as UIElement;

            if (element != null)
            {
                MouseLeftButtonUpCommandBehavior behavior = MouseLeftButtonUp.GetOrCreateBehavior(element);

                behavior.Command = e.NewValue as ICommand;
            }
        }

        private static MouseLeftButtonUpCommandBehavior GetOrCreateBehavior(UIElement element)
        {
            var behavior = element.GetValue(MouseLeftButtonUp.MouseLeftButtonUpCommandBehaviorProperty) as MouseLeftButtonUpCommandBehavior;

            if (behavior == null)
            {
                behavior = new MouseLeftButtonUpCommandBehavior(element);
                element.SetValue(MouseLeftButtonUp.MouseLeftButtonUpCommandBehaviorProperty, behavior);
            }

            return behavior;
        }
    }
}
