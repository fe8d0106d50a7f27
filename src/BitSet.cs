/*
 * Stores integer positions 0 to 31 as bits of one int for quick membership tests.
 */
using UnityEngine;

namespace SmoothMoves {
    public class BitSet {
	    private int _set;
        public void Add(int position) {
       	    _set |= 1 << position;
        }
	
	    public bool Contains(int position) {
		    return ((_set & (1 << position)) != 0);
	    }
    }
}
