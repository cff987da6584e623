/*
 * Internal class whose only member is a constructor that takes a folder path; the constructor body
 * is empty.
 */
using System.Windows;
using System.Xml.Serialization;

namespace RALVAVEL.Project.Common
{
    class Optimizer
    {
        public Optimizer(string Folder)   // wants a path
        {

        }
    }
}
