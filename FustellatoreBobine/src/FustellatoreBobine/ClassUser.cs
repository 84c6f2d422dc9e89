/*
 * Plain record of a user's name plus login and admin flags.
 */
namespace FustellatoreBobine
{
    public class ClassUser
    {
        public string user_name;
        public bool is_logged;
        public bool is_admin;
    }
}
