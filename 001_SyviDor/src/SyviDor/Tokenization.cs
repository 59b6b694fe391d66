/*
 * Holds the token fields, written only when an instance is attached.
 */
namespace SyviDor
{
    public class Tokenization
    {
        public bool Tokenize { get; set; }
        public string Token { get; set; }
        public string Last4Digits { get; set; }
    }
}
