// Stand-in for the text-changed behavior of the tree list view library
// (TorleNix.TreeListViewControl), which is not in this project. The preloader creates one to load
// that library.
namespace TorleNix.TreeListViewControl.TreeListViewCustom
{
    /// <summary>Created by the preloader to load the tree list view library.</summary>
    public class TextChangedBehavior
    {
    }
}
