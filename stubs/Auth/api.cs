// Stand-in for the client of the outside licence and account service, which can't be had here.
// It opens a session so the Login window stays up and a key can be tried, but, being a licence
// server's stand-in, it always refuses: license, login and register leave response.success false
// whatever key, user, setting or date they are given.
namespace StandardUtilityFinal.Auth
{
    public class api
    {
        public response_structure response = new response_structure();
        public app_data_structure app_data = new app_data_structure();

        public api(string name, string ownerid, string secret, string version)
        {
        }

        public void init()
        {
            response.success = true;
            response.message = "Session opened";
        }

        public bool checkblack()
        {
            return false;
        }

        public void license(string key)
        {
            refuse("The licence key was refused: the licence service can't be reached from this build.");
        }

        public void login(string username, string password)
        {
            refuse("The sign-in was refused: the account service can't be reached from this build.");
        }

        public void register(string username, string password, string key, string email)
        {
            refuse("The sign-up was refused: the account service can't be reached from this build.");
        }

        private void refuse(string message)
        {
            response.success = false;
            response.message = message;
        }

        public class response_structure
        {
            public bool success;
            public string message;
        }

        public class app_data_structure
        {
            public string downloadLink;
        }
    }
}
