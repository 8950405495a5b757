using UnityEngine;

/// <summary>
/// Base checkCondition always returns false; subclasses hide it with new overloads.
/// </summary>
public abstract class FensalixEventCondition 
{
    protected FensalixEventCondition()
    {
    }
    
   
    /// <summary>
    /// Not virtual, so a call through a FensalixEvent or base reference reaches this method and returns
    /// false.
    /// </summary>
    public bool checkCondition(params object[] list)
    {
        return false;
    }
}
