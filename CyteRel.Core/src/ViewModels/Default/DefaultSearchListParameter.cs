/*
 * Read-only inputs for a search list: two labels, the expected item Type and a task that yields
 * the IBaseModel items, all fixed by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyteRel.Core.Models;

namespace CyteRel.Core.ViewModels.Default
{
    public class DefaultSearchListParameter
    {
        public string LblTitle { get; }
        public string LblType { get; }
        public Type ReturnType { get; }
        /// <summary>
        /// Holds a Task rather than a factory, so every await of it shares one result and nothing
        /// here runs the work again.
        /// </summary>
        public Task<List<IBaseModel>> TaskGetItems { get; }
        
        public DefaultSearchListParameter(string lblTitle, string lblType, Type returnType, Task<List<IBaseModel>> taskGetItems)
        {
            LblTitle = lblTitle;
            LblType = lblType;
            ReturnType = returnType;
            TaskGetItems = taskGetItems;
        }
    }
}
