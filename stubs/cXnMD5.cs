// Stand-in for the COM component's MD5 object: a working replacement behind _xnMD5.
namespace WelraVan.Stubs {
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public sealed class cXnMD5 : _xnMD5 {
        public string xnMD5(ref string sValue) {
            using ( MD5 md5 = MD5.Create() ) {
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(sValue))).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
