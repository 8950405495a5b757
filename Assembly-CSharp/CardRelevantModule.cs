/*
 * Registers itself as the static module instance on Awake, setting the module name before the base
 * Awake runs.
 */
using UnityEngine;

public class CardRelevantModule : BaseModule
{
    public static CardRelevantModule mCardRelevantModule;

    public CardRelevantModule()
    {
    }

    public static CardRelevantModule getInstance(){

        return mCardRelevantModule;
    }

    protected void Awake()
    {
        mCardRelevantModule = this;
        moduleName = "CardRelevant";
        base.Awake();
    }

    private void Start()
    {
    }

    private void Update()
    {
    }
}
