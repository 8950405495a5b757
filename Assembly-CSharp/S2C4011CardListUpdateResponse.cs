using System.Collections;
using UnityNetwork;

/// <summary>
/// Pushed when cards change: the command (1 add, 2 remove, 3 add one, 4 update), then a count and
/// each entry: a card uid for remove, else the card's fields as field number and value (1 uid and
/// 18 lock are a string and a bool, the others ints).
/// </summary>
public class S2C4011CardListUpdateResponse : IReceivePacket
{
	public int updateCommand;
	public ArrayList list = new ArrayList();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadInt(out updateCommand);
		int entryCount;
		bytes.ReadInt(out entryCount);
		for (int i = 0; i < entryCount; i++)
		{
			if (updateCommand == 2)
			{
				string uid;
				bytes.ReadString(out uid);
				list.Add(uid);
				continue;
			}
			Hashtable card = new Hashtable();
			int fieldCount;
			bytes.ReadInt(out fieldCount);
			for (int j = 0; j < fieldCount; j++)
			{
				int key;
				bytes.ReadInt(out key);
				if (key == 1)
				{
					string uid;
					bytes.ReadString(out uid);
					card[key] = uid;
				}
				else if (key == 18)
				{
					bool isLock;
					bytes.ReadBool(out isLock);
					card[key] = isLock;
				}
				else
				{
					int value;
					bytes.ReadInt(out value);
					card[key] = value;
				}
			}
			list.Add(card);
		}
	}
}
