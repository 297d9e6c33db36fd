// Stand-in for the program's hidden string table: it holds none of the real strings and
// returns a placeholder per entry, "{N}" for entry N.
namespace PSTConverterWizard
{
    internal static class StringTable
    {
        public static string Get(int id)
        {
            return "{" + id + "}";
        }
    }
}
