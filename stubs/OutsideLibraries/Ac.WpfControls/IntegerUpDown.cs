// Stand-in for the integer up-down control of the Ac.WpfControls library, which is not in this
// project. The preloader creates one to load that library.
namespace Ac.WpfControls
{
    /// <summary>Created by the preloader to load the Ac.WpfControls library.</summary>
    public class IntegerUpDown
    {
    }
}
