using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Xml.Serialization;

namespace BranoTor {
    /// <summary>
    /// An XmlSerializer built with extra types generates an assembly that is never unloaded, so
    /// one serializer is kept for each root type and set of extra types.
    /// </summary>
    internal static class XmlSerializerCache {
        #region private vars
        private static ConcurrentDictionary<string, XmlSerializer> _serializers = new ConcurrentDictionary<string, XmlSerializer>();
        #endregion

        #region Public Methods
        public static XmlSerializer Get(Type type, Type[] extraTypes) {
            // Repeated extra types, as a payload set twice leaves them, share the same serializer.
            string key = type.AssemblyQualifiedName + ";" + string.Join(";", extraTypes.Select(t => t.AssemblyQualifiedName).Distinct().OrderBy(n => n));
            return _serializers.GetOrAdd(key, k => new XmlSerializer(type, extraTypes));
        }
        #endregion
    }
}
