/*
 * Stand-in for System.Management (WMI), which Mono does not implement (NotImplementedException).
 * Only the members that ActivationService calls. Every object answers each property it is asked
 * for with this machine's identity, /etc/machine-id; a property without a name is not found, as
 * in WMI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }

    public class PropertyData
    {
        private readonly string name;
        public PropertyData(string name) { this.name = name; }
        public object Value
        {
            get
            {
                if (string.IsNullOrEmpty(name)) throw new ManagementException("Not found");
                return File.ReadAllText("/etc/machine-id").Trim();
            }
        }
    }

    public class PropertyDataCollection
    {
        public PropertyData this[string propertyName] { get { return new PropertyData(propertyName); } }
    }

    public class ManagementObject
    {
        public ManagementObject() { }
        public ManagementObject(string path) { }
        public void Get() { }
        public PropertyDataCollection Properties { get { return new PropertyDataCollection(); } }
        public object this[string propertyName] { get { return Properties[propertyName].Value; } }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items = new List<ManagementObject>();
        public ManagementObjectCollection(ManagementObject item) { items.Add(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) { }
        // This machine is the one instance of every class asked for.
        public ManagementObjectCollection GetInstances() { return new ManagementObjectCollection(new ManagementObject()); }
    }
}
