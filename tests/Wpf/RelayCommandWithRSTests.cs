/*
 * Checks that RelayCommandWithRS passes the Execute argument unchanged to its delegate, and that
 * one RaiseCanExecuteChanged call raises CanExecuteChanged exactly once.
 */
using TorleNix.Wpf.Extensions.Base;
using Xunit;

namespace TorleNix.Tests.Wpf
{
    public class RelayCommandWithRSTests
    {
        [Fact]
        public void Execute_PassesTheParameter_AndRaiseCanExecuteChangedNotifies()
        {
            object got = null;
            var raised = 0;
            var command = new RelayCommandWithRS(p => got = p);
            command.CanExecuteChanged += (s, e) => raised++;

            command.Execute("p");
            command.RaiseCanExecuteChanged();

            Assert.Equal("p", got);
            Assert.Equal(1, raised);
        }
    }
}
