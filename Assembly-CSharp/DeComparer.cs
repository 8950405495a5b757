/*
 * Orders GameObjects by name without regard to case, for use when sorting collections of
 * GameObjects.
 */
using System.Collections;
using UnityEngine;


    class DeComparer : IComparer
    {
        CaseInsensitiveComparer myComparer = new CaseInsensitiveComparer();
        
        public int Compare(object x, object y)
        {
            // Both arguments must be GameObjects; any other type throws InvalidCastException.
            GameObject o_x = (GameObject)x;
            GameObject o_y = (GameObject)y;
            return myComparer.Compare(o_x.name, o_y.name);
        }    
    }
