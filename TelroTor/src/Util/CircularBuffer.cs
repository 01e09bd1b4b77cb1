/*
 * Fixed-size ring buffer that keeps the most recent items, overwrites the oldest once full, and
 * returns copies in oldest-first order. nextFree is the slot the next item goes to. bufferIsFilled
 * records that writing has wrapped at least once, which GetData needs in order to find the oldest
 * item.
 */
using System;

namespace TelroTor.Util {
    public class CircularBuffer<T> {
        private T[] buffer;
        private int nextFree;
        private bool bufferIsFilled;

        public CircularBuffer(int length) {
            buffer = new T[length];
            nextFree = 0;
            bufferIsFilled = false;
        }

        public void Add(T o) {
            buffer[nextFree++] = o;
            // When the write lands in the last slot, nextFree wraps to 0 and the buffer counts as
            // full from then on.
            if (nextFree == buffer.Length) {
                nextFree = 0;
                bufferIsFilled = true;
            }
            nextFree %= buffer.Length;
        }

        public void AddRange(T[] os) {
            // The comparison is strict, so a range ending exactly at the last slot takes the else
            // branch, where the second loop runs zero times and nextFree wraps to 0. Example: with
            // length 5 and nextFree 3, three items go to slots 3, 4 and 0, leaving nextFree at 1.
            if (nextFree + os.Length < buffer.Length) {
                for (int i = 0; i < os.Length; i++) {
                    buffer[i + nextFree] = os[i];
                }
                nextFree += os.Length;
            } else {
                for (int i = 0; i < buffer.Length - nextFree; i++) {
                    buffer[i + nextFree] = os[i];
                }
            
                for (int i = 0; i < os.Length + nextFree - buffer.Length; i++) {
                    buffer[i] = os[i + (buffer.Length - nextFree)];
                }
                
                nextFree = (os.Length + nextFree - buffer.Length);
                bufferIsFilled = true;
            }
        }

        public T[] GetData() {
            if (nextFree == 0) {
                if (!bufferIsFilled) {
                    return new T[0];
                } else {
                    T[] res = new T[buffer.Length];
                    Array.Copy(buffer, res, buffer.Length);
                    return res;
                }
            } else {
                if (!bufferIsFilled) {
                    // The slots written before nextFree, oldest first.
                    T[] res = new T[nextFree];
                    Array.Copy(buffer, res, nextFree);
                    return res;
                } else {
                    // After wrapping, the oldest items run from nextFree to the end, so length 5
                    // with nextFree 2 returns slots 2, 3, 4, 0, 1.
                    T[] res = new T[buffer.Length];
                    Array.Copy(buffer, 0, res, buffer.Length - nextFree, nextFree); //Copy second half
                    Array.Copy(buffer, nextFree, res, 0, buffer.Length - nextFree); //Copy first half

                    return res;
                }
            }
        }
    }
}
