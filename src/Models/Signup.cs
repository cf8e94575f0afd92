using System;
using System.Linq;
using System.Web;

namespace FinalDeliverable_EAD.Models
{
    public class Signup
    {

        public bool Check(User u1)
        {
            using (Database1Entities3 d1 = new Database1Entities3())
            {
                bool flag = false;

                Database1Entities3 d = new Database1Entities3();

                var query = d.Users.Where(u => u.Name == u1.Name);

                foreach (var t in query)
                {
                    if (t.Password != null && t.Password.Equals(u1.Password))
                    { flag = true; }

                }
                return flag;
            }
        }

        public bool Check(Admin u1)
        {
            using (Database1Entities3 d1 = new Database1Entities3())
            {
                bool flag = false;

                Database1Entities3 d = new Database1Entities3();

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
            Database1Entities3 d = new Database1Entities3();

            d.Users.Add(u);

            d.SaveChanges();
        }

        public bool checkAvailability(User u1)

        {
            int count = 0;

            using (Database1Entities3 d1 = new Database1Entities3())
            {
                Database1Entities3 d = new Database1Entities3();
                var query = d.Users.Where(u => u.Name == u1.Name);
                foreach (var t in query)
                { count++; }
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
