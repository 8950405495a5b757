public sealed partial class mw_proto_serializer5 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Each type's position in this array is its key within this model, so entries must keep their
    /// order; inserting or moving one shifts the keys of every type after it.
    /// </summary>
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Fills the table once per instance; the array is never reassigned after this.
    /// </summary>
    public mw_proto_serializer5()
    {
        // The array length must equal the number of entries assigned below; a smaller size throws
        // IndexOutOfRangeException at construction, a larger one leaves null slots.
        knownTypes = new System.Type[56];
        knownTypes[0] = typeof(ixtador.C2S_GetRankTopInfo);
        knownTypes[1] = typeof(ixtador.C2S_SetCostume);
        knownTypes[2] = typeof(ixtador.C2S_GuardMerchant);
        knownTypes[3] = typeof(ixtador.C2S_GuardLockItem);
        knownTypes[4] = typeof(ixtador.C2S_StarUseID);
        knownTypes[5] = typeof(ixtador.C2S_StarRefresh);
        knownTypes[6] = typeof(ixtador.C2S_DualBattle);
        knownTypes[7] = typeof(ixtador.C2S_DualChallnageDown);
        knownTypes[8] = typeof(ixtador.C2S_SetTitleInfo);
        knownTypes[9] = typeof(ixtador.C2S_GodInfoType);
        knownTypes[10] = typeof(ixtador.C2S_GodGuess);
        knownTypes[11] = typeof(ixtador.t_float);
        knownTypes[12] = typeof(ixtador.DiamondBoardSingle);
        knownTypes[13] = typeof(ixtador.DiamondSendInfo);
        knownTypes[14] = typeof(ixtador.Setting);
        knownTypes[15] = typeof(ixtador.MessageStrElement);
        knownTypes[16] = typeof(ixtador.Message);
        knownTypes[17] = typeof(ixtador.attr);
        knownTypes[18] = typeof(ixtador.KeyValueInt);
        knownTypes[19] = typeof(ixtador.Item);
        knownTypes[20] = typeof(ixtador.Reward);
        // Nested enums are listed as separate entries so they get their own keys, apart from the
        // message that contains them.
        knownTypes[21] = typeof(ixtador.Reward.RewardType);
        knownTypes[22] = typeof(ixtador.Point);
        knownTypes[23] = typeof(ixtador.Path);
        knownTypes[24] = typeof(ixtador.ScenePosition);
        knownTypes[25] = typeof(ixtador.Pet);
        knownTypes[26] = typeof(ixtador.Pet.PetState);
        knownTypes[27] = typeof(ixtador.LoginCharInfo);
        knownTypes[28] = typeof(ixtador.RmbToGold);
        knownTypes[29] = typeof(ixtador.ScenePlayerInfo);
        knownTypes[30] = typeof(ixtador.BagInfo);
        knownTypes[31] = typeof(ixtador.LevelUp);
        knownTypes[32] = typeof(ixtador.WalletInfo);
        knownTypes[33] = typeof(ixtador.SkillPlateData);
        knownTypes[34] = typeof(ixtador.CharInfo);
        knownTypes[35] = typeof(ixtador.OtherCharInfo);
        knownTypes[36] = typeof(ixtador.NPCInfo);
        knownTypes[37] = typeof(ixtador.Monster);
        knownTypes[38] = typeof(ixtador.Socialist);
        knownTypes[39] = typeof(ixtador.QuestVar);
        knownTypes[40] = typeof(ixtador.Quest);
        knownTypes[41] = typeof(ixtador.QuestReward);
        knownTypes[42] = typeof(ixtador.EquipData);
        knownTypes[43] = typeof(ixtador.EquipSlotData);
        knownTypes[44] = typeof(ixtador.RecentBattle);
        knownTypes[45] = typeof(ixtador.RankDteailInfo);
        knownTypes[46] = typeof(ixtador.RankSimpleInfo);
        knownTypes[47] = typeof(ixtador.RankTopInfo);
        knownTypes[48] = typeof(ixtador.RankFirstInfo);
        knownTypes[49] = typeof(ixtador.GetDailyInfo);
        knownTypes[50] = typeof(ixtador.BossRankInfo);
        knownTypes[51] = typeof(ixtador.TalentInfo);
        knownTypes[52] = typeof(ixtador.StoneInfo);
        knownTypes[53] = typeof(ixtador.StoneEquipInfo);
        knownTypes[54] = typeof(ixtador.SignInfo);
        // New types belong at the end so existing keys stay unchanged.
        knownTypes[55] = typeof(ixtador.SignData);
    }

    /// <summary>
    /// The key is the type's index in knownTypes, or -1 for a type that is not listed.
    /// </summary>
    protected override int GetKeyImpl(System.Type type)
    {
        return System.Array.IndexOf(knownTypes, type);
    }

    /// <summary>
    /// The listed types carry their own [ProtoMember] attributes, so protobuf-net's runtime model
    /// writes the fields; its bytes are copied into dest as they are.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        var raw = new RawFields();
        var stream = raw.fields.BeginAppend();
        ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(stream, value);
        raw.fields.EndAppend(stream, true);
        ProtoBuf.ProtoWriter.AppendExtensionData(raw, dest);
    }

    /// <summary>
    /// Collects the fields of this message (up to the end of the sub-item or of the stream) and
    /// hands them to the runtime model, which reads them into value, or a new knownTypes[key].
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        var raw = new RawFields();
        while (source.ReadFieldHeader() > 0) source.AppendExtensionData(raw);
        var stream = raw.fields.BeginQuery();
        try { return ProtoBuf.Meta.RuntimeTypeModel.Default.Deserialize(stream, value, knownTypes[key]); }
        finally { raw.fields.EndQuery(stream); }
    }

    /// <summary>
    /// Holds encoded fields; ProtoWriter/ProtoReader copy them through its extension object unchanged.
    /// </summary>
    private sealed class RawFields : ProtoBuf.IExtensible
    {
        public readonly ProtoBuf.IExtension fields = new ProtoBuf.BufferExtension();
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return fields; }
    }
}
