using System;
using System.Collections.ObjectModel;
using System.Globalization;
using WatiN.Core;

namespace Wax
{
    /// <summary>
    /// How a command finds the element it works on.
    /// </summary>
    public class FindMethod
    {
        private readonly Collection<string> arguments = new Collection<string>();
        private FindMethodTypes type;

        public FindMethodTypes Type
        {
            get { return type; }
            set { type = value; }
        }

        public Collection<string> Arguments
        {
            get { return arguments; }
        }

        /// <summary>
        /// Finds the element in the context's browser.
        /// </summary>
        /// <exception cref="FindMethodException">No element was found.</exception>
        [CLSCompliant(false)]
        public Element Execute(IExecutionContext context)
        {
            Element element = null;
            // Undefined and any type not listed leave element null, which fails the check below.
            switch (type)
            {
                case FindMethodTypes.ById:
                    element = context.Browser.Element(Find.ById(arguments[0]));
                    break;
                case FindMethodTypes.ByTitle:
                    element = context.Browser.Element(Find.ByTitle(arguments[0]));
                    break;
                case FindMethodTypes.ByNameAndValue:
                    // Needs two find arguments, the name first and the value second.
                    element = context.Browser.Element(Find.ByName(arguments[0]).And(Find.ByValue(arguments[1])));
                    break;
                case FindMethodTypes.ByLastElement:
                    // Takes no arguments. Existence is still checked below, so an element gone
                    // from the page fails.
                    element = context.LastFoundElement;
                    break;
            }

            // A lookup that matched nothing can return an element whose Exists is false.
            if (element == null || !element.Exists)
            {
                throw new FindMethodException(string.Format(CultureInfo.InvariantCulture,
                    "No element found {0} {1}", type, string.Join(",", arguments)));
            }
            return element;
        }
    }
}
