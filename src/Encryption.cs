using System;

namespace Spelling_Tool
{
    class Encryption
    {
        public string HashEncrypt(string x)
        {
            double pi = 3.141592653589793;
            double hash = Hash(x);
            double pi_x = hash * hash / pi;
            double encrypted = Math.Floor(pi_x);
            return encrypted.ToString();
        }

        public string Encrypt(double y)
        {
            double pi = 3.141592653589793;
            double hash = y;
            double pi_x = hash * hash / pi;
            double encrypted = Math.Floor(pi_x);
            return encrypted.ToString();
        }

        public int Hash(string z)
        {
            int hash = z.GetHashCode() % 100000;
            if (hash < 0)
                hash *= -1;
            return hash;
        }
    }
}
