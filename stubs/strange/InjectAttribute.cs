// Stand-in for StrangeIoC's InjectAttribute (global namespace): marks a public property for injection, optionally by name.
using System;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
public class InjectAttribute : Attribute
{
    public InjectAttribute()
    {
    }

    public InjectAttribute(object n)
    {
        name = n;
    }

    public object name { get; set; }
}
