// Stand-in for the runtime library that bridges generated classes to a JavaScript host.
// There is no JavaScript host behind it: it holds only the switch and the attributes that src/ uses.
using System;

namespace Amazon.JSII.Runtime
{
    public static class Configuration
    {
        /// <summary>While on (the default), union-typed setters check what they are given.</summary>
        public static bool RuntimeTypeChecking { get; set; } = true;
    }
}

namespace Amazon.JSII.Runtime.Deputy
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JsiiByValueAttribute : Attribute
    {
        public JsiiByValueAttribute(string fqn) => Fqn = fqn;

        public string Fqn { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class JsiiOptionalAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class JsiiPropertyAttribute : Attribute
    {
        public JsiiPropertyAttribute(string name, string typeJson, bool isOptional = false)
        {
            Name = name;
            TypeJson = typeJson;
            IsOptional = isOptional;
        }

        public string Name { get; }

        public string TypeJson { get; }

        public bool IsOptional { get; }
    }

    /// <summary>An untyped object handed back from the JavaScript side.</summary>
    public class AnonymousObject
    {
    }
}
