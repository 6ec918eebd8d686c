/*
 * Subclasses Label without adding or changing any member.
 */
using System.Windows.Forms;

namespace SynoLor
{
    public class lblupgrade : Label
    {
    }
}
