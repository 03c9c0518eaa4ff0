// Stand-in for the outside library ioEncrypt that the game client's launch URL is encoded with:
// each character of the text, padded or cut to 15, combined with the key's at the same place, in two hex digits.
using System.Text;

namespace ioEncrypt
{
    public class Encrypt
    {
        public string Encode15(string text, string key)
        {
            text = text.PadRight(15).Substring(0, 15);
            key = key.PadRight(15);
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < 15; i++)
            {
                result.Append(((byte)(text[i] ^ key[i])).ToString("X2"));
            }
            return result.ToString();
        }
    }
}
