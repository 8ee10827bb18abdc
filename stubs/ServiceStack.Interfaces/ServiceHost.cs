// Stand-in for the ServiceStack.Interfaces package, which the NuGet registry here does not serve:
// only the route attribute and the request marker that the DS host DTOs use.
using System;

namespace ServiceStack.ServiceHost
{
    /// <summary>
    /// Route of a request DTO in the host service
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        /// <summary>
        /// Only the path form exists here, while ServiceStack's RouteAttribute also takes verbs and
        /// has a Verbs property.
        /// </summary>
        public RouteAttribute(string path)
        {
            this.Path = path;
        }

        public string Path { get; set; }
    }

    /// <summary>
    /// Marks a request DTO with the type of its response
    /// </summary>
    public interface IReturn<T>
    {
    }
}
