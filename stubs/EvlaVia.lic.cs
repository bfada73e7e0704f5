// Stand-in for EvlaVia.lic, the outside licence library, which cannot be had. It always
// refuses: no licence, so no company.
namespace EvlaVia.lic
{
    public static class Licence
    {
        public static string Company
        {
            get { return null; }
        }
    }
}
