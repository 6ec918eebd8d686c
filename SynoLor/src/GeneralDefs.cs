/*
 * Time-span choices; E_ALL shares E_ALL_DAYS's value, 0.
 */
namespace SynoLor
{
    public class GeneralDefs
    {
        public enum eTimeSpan
        {
            E_ALL_DAYS,
            E_TODAY,
            E_THIS_HOUR,
            E_LAST_DAYS,
            E_SPECIFY_DATE,
            E_ALL = E_ALL_DAYS
        }
    }
}
