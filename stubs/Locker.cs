// 替代品（stand-in）：LED6K3.lib 是作者另外的库，这里拿不到。
// 这里只写 Form1 调用的 Locker.Encrypt：用 DES 真正加密文本（密钥和向量由 key 的 MD5 得出），返回 Base64 密文。
// 它不认得任何授权码：Form1_Load 的授权和到期检查照常生效，程序以试用状态运行。
using System;
using System.Security.Cryptography;
using System.Text;

namespace LED6K3.lib.Encrypt
{
    public class Locker
    {
        public static string Encrypt(string text, string key)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
            {
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            using (DES des = DES.Create())
            {
                byte[] k = new byte[8];
                byte[] iv = new byte[8];
                Array.Copy(hash, 0, k, 0, 8);
                Array.Copy(hash, 8, iv, 0, 8);
                des.Key = k;
                des.IV = iv;
                byte[] plain = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform enc = des.CreateEncryptor())
                {
                    return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
