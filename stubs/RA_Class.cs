// Stand-in for RA_Class, the client of FENRORIX's licence server that Aut_Form asks whether a user name and
// activation code are valid for a product and major version. The server cannot be had: this stand-in refuses
// every user and code, so no key file is written and the PRO mode is never switched on.
namespace FENRORIX
{
    public static class RA_Class
    {
        public static bool Authorization(string strClient, string strPassword, string strProduct, string strVersion)
        {
            return false;
        }
    }
}
