/*
 * Checks that a tab provider's add and remove commands call weakly held owner delegates with the
 * tab itself, and that their enabled state follows the owner's can-add and can-remove functions.
 */
using System.Collections.Generic;
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace TorleNix.Tests.TreeConfiguration
{
    public class TreeViewTabProviderWithAddRemoveTests
    {
        /// <summary>
        /// Holds at most two tabs: adding is allowed while fewer than two are held, removing while
        /// at least one is.
        /// </summary>
        private class Owner
        {
            public readonly List<TreeViewTabProviderWithAddRemove> Tabs = new List<TreeViewTabProviderWithAddRemove>();
            public void Add(TreeViewTabProviderWithAddRemove tab) => Tabs.Add(tab);
            public void Remove(TreeViewTabProviderWithAddRemove tab) => Tabs.Remove(tab);
            public bool CanAdd() => Tabs.Count < 2;
            public bool CanRemove() => Tabs.Count > 0;
        }

        [Fact]
        public void Commands_RunTheActionsWithTheTab_EnabledAsCanAddAndCanRemoveSay()
        {
            var owner = new Owner();
            var tab = new TreeViewTabProviderWithAddRemove(
                new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add),
                new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Remove),
                new WeakFunc<bool>(owner.CanAdd),
                new WeakFunc<bool>(owner.CanRemove));
            // Counts how often the remove command asks the UI to requery it.
            var removeRequeried = 0;
            tab.RemoveTabCommand.CanExecuteChanged += (s, e) => removeRequeried++;

            Assert.False(tab.RemoveTabCommand.CanExecute(null));
            // Executing add passes the tab itself to Owner.Add and raises the remove command's
            // CanExecuteChanged once, so remove becomes enabled.
            tab.AddTabCommand.Execute(null);
            Assert.Equal(new[] { tab }, owner.Tabs);
            Assert.Equal(1, removeRequeried);
            Assert.True(tab.RemoveTabCommand.CanExecute(null));

            // The second add fills the list to two, so CanAdd turns false.
            tab.AddTabCommand.Execute(null);
            Assert.False(tab.AddTabCommand.CanExecute(null));

            // List.Remove drops only the first of the two identical entries, leaving one tab and
            // enabling add again.
            tab.RemoveTabCommand.Execute(null);
            Assert.Single(owner.Tabs);
            Assert.True(tab.AddTabCommand.CanExecute(null));
        }

        [Fact]
        public void Commands_WithoutCanFunctions_AreEnabledOnlyWhenTheirActionIsSet()
        {
            var owner = new Owner();
            // Without can-functions, add is enabled because its action is set, and remove is
            // disabled because its action is null.
            var tab = new TreeViewTabProviderWithAddRemove(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add), null);

            Assert.True(tab.AddTabCommand.CanExecute(null));
            Assert.False(tab.RemoveTabCommand.CanExecute(null));
        }
    }
}
