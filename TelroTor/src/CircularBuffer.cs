/*
 * Keeps the most recent items up to a fixed capacity and overwrites the oldest once it is full.
 * Add and AddRange write at nextFree, wrap it to zero and set bufferIsFilled on the first wrap.
 * GetData copies the contents out oldest first.
 */
using System;

namespace TelroTor
{
    public class CircularBuffer<T>
    {
        private T[] buffer;
        /// <summary>
        /// Index the next write goes to; once the buffer has wrapped, it is also the position of
        /// the oldest item.
        /// </summary>
        private int nextFree;
        private bool bufferIsFilled;
        public CircularBuffer(int length)
        {
            buffer = new T[length];
            nextFree = 0;
            bufferIsFilled = false;
        }

        public void Add(T o)
        {
            buffer[nextFree++] = o;

            if (nextFree == buffer.Length)
            {
                nextFree = 0;
                bufferIsFilled = true;
            }
            nextFree %= buffer.Length;
        }

        public void AddRange(T[] os)
        {
            if (nextFree + os.Length < buffer.Length)
            {
               for(int i = 0; i < os.Length; i++)
               {
                   buffer[i+nextFree] = os[i];
               }
                nextFree += os.Length;
            }
            else
            {
                // Fills to the end, then writes the rest from index 0; e.g. capacity 5, nextFree 3
                // and four items: two land at 3 and 4, two at 0 and 1, and nextFree becomes 2.
                for(int i = 0; i < (buffer.Length - nextFree); i++)
                {
                    buffer[i + nextFree] = os[i];
                }
                for(int i =0; i < (os.Length + nextFree - buffer.Length); i++)
                {
                    buffer[i] = os[i + buffer.Length - nextFree];
                }

                nextFree = os.Length + nextFree - buffer.Length;
                bufferIsFilled = true;
            }
        }

        public T[] GetData()
        {
            if (nextFree == 0)
                if (!bufferIsFilled)
                    return new T[0];
                else
                {
                    var result = new T[buffer.Length];
                    Array.Copy(buffer, result, buffer.Length);
                    return result;
                }
            else
                if (!bufferIsFilled)
                {
                    var result = new T[nextFree];
                    Array.Copy(buffer, result, nextFree);
                    return result;
                }
                else
                {
                    // The wrapped case rotates so the oldest item comes first: capacity 4 after
                    // adding a to e holds e,b,c,d with nextFree 1 and returns b,c,d,e.
                    var result = new T[buffer.Length];
                    Array.Copy(buffer, 0, result, buffer.Length - nextFree, nextFree);
                    Array.Copy(buffer, nextFree, result, 0, buffer.Length - nextFree);
                    return result;
                }
        }
    }
}
