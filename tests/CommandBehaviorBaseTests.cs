/*
 * Tests that a command behavior triggered without a Command does nothing, and with one set runs it
 * once with a null parameter.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using Xunit;

namespace WpfApplication3.Tests
{
    public class CommandBehaviorBaseTests
    {
        private class ClickBehavior : CommandBehaviorBase<object>
        {
            public void Click()
            {
                this.ExecuteCommand();
            }
        }

        [Fact]
        public void ExecuteCommandDoesNothingWithoutCommandAndRunsTheSetOneWithNull()
        {
            var behavior = new ClickBehavior();
            // No Command is assigned yet, so this call must not throw.
            behavior.Click();

            var calls = 0;
            // Starts non-null, so the null assertion shows the command really received null.
            object received = "unset";
            behavior.Command = new DelegateCommand<object>(p => { calls++; received = p; }, p => true);
            behavior.Click();

            Assert.Equal(1, calls);
            Assert.Null(received);
        }
    }
}
