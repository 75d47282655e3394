// Stand-in for the component's MD5 object (the component is not on this machine); the digest is
// computed for real by System.Security.Cryptography.MD5.
using System.Security.Cryptography;
using System.Text;

namespace WelraVan.Stubs
{
    public class xnMD5Class : _xnMD5
    {
        /// <summary>
        /// The MD5 digest of sValue's UTF-8 bytes as 32 lowercase hex digits; sValue is left as
        /// it is.
        /// </summary>
        public string xnMD5(ref string sValue)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] digest = md5.ComputeHash(Encoding.UTF8.GetBytes(sValue));
                StringBuilder hex = new StringBuilder(digest.Length * 2);
                foreach (byte b in digest)
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
