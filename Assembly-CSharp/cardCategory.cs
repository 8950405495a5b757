/// <summary>
/// Card categories (GameDefine.CardCatagory) that cannot join a PVP team: items and refit parts.
/// </summary>
public static class cardCategory
{
	public const int CAT_WORK = (int)GameDefine.CardCatagory.Catagory_Item;
	public const int CAT_NFT = (int)GameDefine.CardCatagory.Catagory_Refit;
}
