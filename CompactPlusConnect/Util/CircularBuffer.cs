/*
 * Keeps the most recent items in a fixed-size array, overwriting the oldest once it wraps;
 * nextFree marks the next write slot and bufferIsFilled records that a wrap happened, which
 * GetData needs to return items oldest first.
 */
using System;

namespace CompactPlusConnect.Util {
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
			if (nextFree == buffer.Length) {
				nextFree = 0;
				bufferIsFilled = true;
			}
			nextFree %= buffer.Length;
		}

	    public void AddRange(T[] os) {
	        if (nextFree + os.Length < buffer.Length) {
	            for (int i = 0; i < os.Length; i++) {
	                buffer[i + nextFree] = os[i];
	            }
	            nextFree = nextFree + os.Length;
	        }
	        else {
	            // When the items reach or pass the end, the first loop fills up to the end and the
	            // second continues from index 0; exactly reaching the end leaves nextFree at 0.
	            for (int i = 0; i < buffer.Length-nextFree; i++) {
	                buffer[i + nextFree] = os[i];
	            }
	            for (int i=0;i<os.Length+nextFree-buffer.Length;i++) {
	                buffer[i] = os[i + buffer.Length - nextFree];
	            }
	            nextFree = os.Length + nextFree - buffer.Length;
	            bufferIsFilled = true;
	        }
	    }

		public T[] GetData() {
			if(nextFree == 0) {
				if (!bufferIsFilled)
					return new T[] {};
				var ret = new T[buffer.Length];
				Array.Copy(buffer, ret, buffer.Length);
				return ret;
			}
			if (!bufferIsFilled) {
				var ret = new T[nextFree];
				Array.Copy(buffer, ret, nextFree);
				return ret;
			}
			else {
				var ret = new T[buffer.Length];
				// Example: length 4 after adding 1 to 6 holds 5,6,3,4 with nextFree 2, so 3,4 are
				// copied first and 5,6 after them.
				Array.Copy(buffer, 0, ret, buffer.Length - nextFree, nextFree);
				Array.Copy(buffer, nextFree, ret, 0, buffer.Length - nextFree);
				return ret;
			}
		}
	}
}
