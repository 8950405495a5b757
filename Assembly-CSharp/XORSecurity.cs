using UnityNetwork;

/// <summary>
/// The protocol's body encoding: every body byte is XORed with the session key, the key's four
/// bytes taken in turn, most significant first. The key request 1111 and its reply 1112 go plain.
/// </summary>
public class XORSecurity
{
	/// <summary>
	/// -1 until the 1112 reply sets it; heartbeats wait for it.
	/// </summary>
	public static int privateKey = -1;

	/// <summary>
	/// Returns a new body holding the encoded bytes; the packet's own body is left as it is.
	/// </summary>
	public static ByteArray Encrypt(short header, ByteArray body)
	{
		if (header == PacketProtocol.C2SSecurityKeyRequest)
			return body;
		ByteArray encoded = new ByteArray();
		for (int i = 0; i < body.Length; i++)
		{
			encoded.WriteByte(XorByte(body.MByte[i], i));
		}
		return encoded;
	}

	/// <summary>
	/// Decodes a received packet in place, from the read position (just after the 4-byte header)
	/// to the packet's length, and returns it ready to parse.
	/// </summary>
	public static ByteArray Dencrypt(short header, ByteArray data)
	{
		if (header == PacketProtocol.S2CSecurityKeyResponse)
			return data;
		int start = data.position;
		for (int i = start; i < data.packetLength; i++)
		{
			data.MByte[i] = XorByte(data.MByte[i], i - start);
		}
		return data;
	}

	private static byte XorByte(byte b, int index)
	{
		return (byte)(b ^ (privateKey >> (8 * (3 - index % 4))));
	}
}
