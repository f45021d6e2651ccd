// Stand-in for the program's hidden string table, compiled into the program.
// The strings are not part of this source and are not decoded here: each id gives back its own
// decimal digits (Get(5370) is "5370"). The table is one thing under two names, StringTable.Get
// and A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73, which share the ids.
namespace PSTConverterWizard
{
    internal static class StringTable
    {
        public static string Get(int id)
        {
            return A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(id);
        }
    }
}

namespace A
{
    internal static class c2878afbea1190a57922005d3f7c19e80
    {
        public static string c08dc7c2c42f25674b1a802dccba9fe73(int id)
        {
            return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
