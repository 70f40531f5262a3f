/*
 * Groups linkers so one call reaches them all: Add appends a linker, and Synchronize and the
 * LinkDirection setter forward to each linker in the order added.
 */
using System.Collections.Generic;


namespace Minoza.Foundation
{
    /* LinkerComposite permits to list all argument that has to be linked */
    public class LinkerComposite : ILinker
    {
        private List<ILinker> linkers;

        #region Construction/Destruction

        public LinkerComposite()
        {
            linkers = new List<ILinker>();
        }
        #endregion

        #region Public methods

        public void Add(ILinker linker)
        {
            linkers.Add(linker);
        }
        #endregion

        #region ILinker interface

        public LinkDirection LinkDirection
        {
            get 
            {
                // Starting from TwoWay and ANDing each linker's flags leaves only the flags every
                // linker shares with TwoWay; with no linkers the result is TwoWay.
                LinkDirection composite = LinkDirection.TwoWay;
                foreach (ILinker linker in linkers)
                {
                    composite &= linker.LinkDirection;
                }
                return composite;
            }
            set
            {
                foreach (ILinker linker in linkers)
                {
                    linker.LinkDirection = value;
                }
            }
        }

        public void Synchronize(LinkDirection direction)
        {
            foreach (ILinker linker in linkers)
            {
                linker.Synchronize(direction);
            }
        }
        #endregion
    }
}
