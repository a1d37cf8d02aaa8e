/*
 * Keeps a static reference to the main window's frame so pages can navigate.
 */
using System.Windows.Controls;

namespace LorvaRia
{
    internal class FrameNavigation
    {
        public static Frame frame;

        public FrameNavigation()
        {
        }
    }
}
