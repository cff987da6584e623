using System;

namespace RALVAVEL
{
    /// <summary>
    /// 
    /// <br/>General Touchscreen targeted properties are decorated with this
    /// attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property|AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public class GTT25PropertyAttribute : Attribute
    {
    }

    /// <summary>
    /// 
    /// <br/>General Touchscreen targeted methods are decorated with this
    /// attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property|AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class GTT25MethodAttribute : Attribute
    {
    }
}
