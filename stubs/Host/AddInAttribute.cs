// Remplaçant de l'attribut System.AddIn du .NET Framework, absent de Mono : marque la classe d'un add-in
using System;

namespace System.AddIn
{
    /// <summary>
    /// Identifie un add-in auprès de l'hôte
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public AddInAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Version { get; set; }
        public string Description { get; set; }
        public string Publisher { get; set; }
    }
}
