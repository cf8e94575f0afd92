using System;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web;
using System.Web.Helpers;

namespace FinalDeliverable_EAD.Models
{
    /// <summary>
    /// Gives the controllers their user and admin data operations, and each method opens and
    /// disposes its own context. Check(User) finds users by name and succeeds if any stored hash
    /// matches the given plain password. Check(Admin) compares stored admin passwords as plain
    /// strings. save adds a user and replaces the plain password with its hash only when the
    /// SavingChanges event fires. checkAvailability reports whether any user already has the given
    /// name.
    /// </summary>
    public class Signup
    {

        public bool Check(User u1)
        {
            using (Database1Entities3 d = new Database1Entities3())
            {
                bool flag = false;

                var query = d.Users.Where(u => u.Name == u1.Name);

                foreach (var t in query)
                {
                    // The null check skips users stored without a password, such as those added
                    // through the admin list with validation off. Crypto.VerifyHashedPassword
                    // rejects a null hash.
                    if (t.Password != null && Crypto.VerifyHashedPassword(t.Password, u1.Password))
                    { flag = true; }

                }
                return flag;
            }
        }

        public bool Check(Admin u1)
        {
            using (Database1Entities3 d = new Database1Entities3())
            {
                bool flag = false;

                var query = d.Admins.Where(u => u.Name == u1.Name);

                foreach (var t in query)
                {
                    if (t.PassWord.Equals(u1.PassWord))
                    { flag = true; }

                }
                return flag;
            }
        }

        public void save(User u)
        {
            using (Database1Entities3 d = new Database1Entities3())
            {
                d.Users.Add(u);
                // the rules check the password as typed; only its hash is written
                ((IObjectContextAdapter)d).ObjectContext.SavingChanges += delegate { u.Password = Crypto.HashPassword(u.Password); };
                // Validation runs inside SaveChanges before SavingChanges fires. So the
                // 15-character limit applies to the typed password, while the longer hash is what
                // gets stored.
                d.SaveChanges();
            }
        }

        public bool checkAvailability(User u1)

        {
            int count = 0;

            using (Database1Entities3 d = new Database1Entities3())
            {
                var query = d.Users.Where(u => u.Name == u1.Name);
                foreach (var t in query)
                { count++; }
                // Any match means the name is taken. For example, one row named ali gives true.
                if (count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


    }
}
