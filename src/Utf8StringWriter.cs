/*
 * Reports UTF-8 as its encoding, so XML written through it declares utf-8 rather than a
 * StringWriter's utf-16.
 */
using System.IO;
using System.Text;

namespace BranoTor {
        public class Utf8StringWriter : StringWriter
        {
         public override Encoding Encoding   {
                get {
                    return Encoding.UTF8;
                }
         }
        }
}
