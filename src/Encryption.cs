/*
 * Turns text into a digit string. Hash takes the string's hash code modulo 100000 and makes it
 * non-negative. Both encrypt methods return floor(x²/π) as text, so 12345 becomes 48510116.
 */
using System;

namespace Spelling_Tool
{
    class Encryption
    {
        public string HashEncrypt(string text)
        {
            double hash = Hash(text);
            double pi_x = hash * hash / Math.PI;
            double encrypted = Math.Floor(pi_x);
            return encrypted.ToString();
        }

        public string Encrypt(double value)
        {
            double pi_x = value * value / Math.PI;
            double encrypted = Math.Floor(pi_x);
            return encrypted.ToString();
        }

        public int Hash(string text)
        {
            int hash = text.GetHashCode() % 100000;
            if (hash < 0)
                hash *= -1;
            return hash;
        }
    }
}
