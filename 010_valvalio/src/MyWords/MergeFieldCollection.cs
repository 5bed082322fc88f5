/*
 * A typed MergeField list built on CollectionBase that also acts as its own enumerator.
 * Enumerating through the IEnumerable interface returns the collection itself, so _position is
 * state shared by every such pass. MoveNext advances the position and Current reads the field at
 * it. Only the constructor and Reset set the position back to -1.
 */
using System;
using System.Collections;
using TXTextControl.DocumentServer.Fields;

namespace valvalio.MyWords
{
    public class MergeFieldCollection : CollectionBase, IEnumerable, IEnumerator
    {
        /// <summary>
        /// A value of -1 means before the first item, so the first MoveNext lands on index 0.
        /// </summary>
        private int _position = -1;

        public MergeFieldCollection()
        {
            _position = -1;
        }

        public void Add(MergeField theMergeField)
        {
            List.Add(theMergeField);
        }

        public void Remove(MergeField theMergeField)
        {
            List.Remove(theMergeField);
        }

        public MergeField this[int index]
        {
            get { return (MergeField)List[index]; }
            set { List[index] = value; }
        }

        // enumerator
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (IEnumerator)this;
        }

        public bool MoveNext()
        {
            _position++;
            // With two items, MoveNext moves through 0 and 1 returning true, then reaches 2 and
            // returns false.
            return _position < List.Count;
        }

        public object Current
        {
            get
            {
                return (Object)this[_position];
            }
        }

        public void Reset()
        {
            _position = -1;
        }
    }
}
