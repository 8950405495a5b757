/*
 * Splits two kinds of large requests into numbered parts and sends one part per server reply.
 * splitPacket builds a PacketCollection for the IAP purchase (9201) or PvP finish (6123) request.
 * sendPacket(PacketCollection) caches the collection under its request id and sends the first
 * part. receivedPacket maps each reply id back to its request id through packetMatchList, then
 * either sends the next cached part or removes the collection once all parts have gone out. A
 * second collection for the same request id is not sent while one is still cached.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PacketCollection {
	
	/// <summary>
	/// Index of the next packet to hand out; it equals packets.Count once every packet has been
	/// taken.
	/// </summary>
	private int sendedIndex = 0;

	private string tag = string.Empty;
	
	private List<ISendPacket> packets = new List<ISendPacket>();
	
	public PacketCollection() {
	}
	
	public int getTotalPacketCount() {
		return packets.Count;
	}
	
	public void addPacket(ISendPacket p) {
		packets.Add(p);
	}
	
	/// <summary>
	/// Returns the next packet and advances the index. The list indexer throws
	/// ArgumentOutOfRangeException once all packets are taken, so receivedPacket compares
	/// CurrentIndex with getTotalPacketCount first.
	/// </summary>
	public ISendPacket getNextPacket() {
		return packets[sendedIndex++];
	}
	
	public int CurrentIndex {
		get {
			return sendedIndex;
		}
	}
}


public class PacketManager {

	private static PacketManager mPacketManager;

	/// <summary>
	/// Part size used when slicing. The estimatePacket calls in splitPacket pass the literal 300
	/// instead, so the two values must change together.
	/// </summary>
	public static int maxPacketDatasize = 300;

	private Dictionary<short, PacketCollection> cachedPacket = new Dictionary<short, PacketCollection>();

	/// <summary>
	/// Maps each reply id to its request id. The constructor fills it with 9202→9201 and 6124→6123.
	/// </summary>
	private Dictionary<short, short> packetMatchList = new Dictionary<short, short>();
	
	public static PacketManager instance{
		get {
			if(mPacketManager == null) {
				mPacketManager = new PacketManager();
			}			
			return mPacketManager;
		}
	}
	
	private PacketManager() {
		addMatchingList(PacketProtocol.C2SIAPPurchaseRequest , PacketProtocol.S2CIAPPurchaseResponse);
		addMatchingList(PacketProtocol.C2SPVPFinishRequest , PacketProtocol.S2CPVPFinishResponse);
	}
	
	/// <summary>
	/// Any other protocol id yields an empty collection.
	/// </summary>
	public static PacketCollection splitPacket(short packetprotocol , params object[] values) {
		PacketCollection collect = new PacketCollection();
		switch(packetprotocol)
		{
			case PacketProtocol.C2SIAPPurchaseRequest :
				string orderid = (string)values[0];
				string encoded_data = (string)values[1];
				int platform = (int)values[2];
				int shoptype = (int)values[3];
				int shopitem = (int)values[4];

				// The part count covers all five values, while only encoded_data is sliced. For
				// example, a 10-character orderid and a 650-character encoded_data give 10+650+3×4
				// = 672, so there are 3 parts carrying 300, 300 and 50 characters.
				int totalSizeFromV = totalSizeFromData(values);
				int estimateCollections = estimatePacket(300 , totalSizeFromV);
				int remainDataLength = encoded_data.Length;

				for(int i = 0; i < estimateCollections; i ++) {
					C2S9201IAPRequest iapRequest = new C2S9201IAPRequest();
				
					string vsub = encoded_data.Substring (i * maxPacketDatasize, remainDataLength < maxPacketDatasize ? remainDataLength : maxPacketDatasize);
					remainDataLength -= maxPacketDatasize;

					// Only part 1 carries the total count, orderid, platform and shop fields.
					// Later parts send just their 1-based number and their slice.
					if(i == 0)
						iapRequest.BuildPacket(PacketProtocol.C2SIAPPurchaseRequest , i+1, estimateCollections, orderid , vsub, platform, shoptype, shopitem);
					else
						iapRequest.BuildPacket(PacketProtocol.C2SIAPPurchaseRequest , i+1 , vsub);

					collect.addPacket(iapRequest);
				}		
				break;
			case PacketProtocol.C2SPVPFinishRequest :
				bool isSuccess = (bool)values[0];
				string pvpRankData = (string)values[1];
				string pvpHistoryData = (string)values[2];

				// The buffer is sized to both strings plus 100 spare bytes.
				CCByte packetBytes = new CCByte(pvpRankData.Length + pvpHistoryData.Length + 100);
				CCByteStreamWriter writer = CCByteStreamWriter.createWriter(packetBytes);

				writer.WriteString (pvpRankData);
				writer.WriteString (pvpHistoryData);

				int totalSize = writer.Length;
				// For example, 700 written bytes give 3 parts of 300, 300 and 100 bytes, each
				// copied from offset i×300 of the buffer.
				int totalPacketCount = estimatePacket(300 , totalSize);
				int CurrentDataLength = totalSize;

				for(int i = 0; i < totalPacketCount; i ++) {

					int currentPacketSize = (CurrentDataLength < maxPacketDatasize) ? CurrentDataLength : maxPacketDatasize;
					byte[] datasub = new byte[currentPacketSize];
					
					System.Buffer.BlockCopy(packetBytes.GetBytes(), i*maxPacketDatasize, datasub, 0, currentPacketSize);

					CurrentDataLength -= maxPacketDatasize;
					
					// Every PvP part carries its number, the total count and the success flag.
					C2S6123PVPFinishRequest pvpRequest = new C2S6123PVPFinishRequest(PacketProtocol.C2SPVPFinishRequest , i+1 , totalPacketCount , isSuccess, datasub);
					collect.addPacket(pvpRequest);
				}		
				break;
		}
		
		return collect;
	}
	
	/// <summary>
	/// Size estimate: 4 per int, 2 per short, 1 per bool and 1 per string character. Other types
	/// add nothing, and a null element throws on GetType.
	/// </summary>
	public static int totalSizeFromData(params object[] v) {
		int size = 0;
		
		foreach(object o in v) {
			if(o.GetType() == typeof(int)) {
				size += 4;
			}
			if(o.GetType() == typeof(string)) {
				size += ((string)o).Length;
			}
			if(o.GetType() == typeof(short)) {
				size += 2;
			}
			if(o.GetType() == typeof(bool)) {
				size += 1;
			}
		}
		
		return size;
	}
	
	/// <summary>
	/// Ceiling division done in float: 601 over 300 gives 3, and 0 gives 0.
	/// </summary>
	public static int estimatePacket(int splitsize , int totalSize) {
		return Mathf.CeilToInt((totalSize * 1.0f) / (splitsize * 1.0f));
	}
	
	public PacketCollection getSplitPacketByKey(short sendPacketProtocol) {
		if(cachedPacket.ContainsKey(sendPacketProtocol)) {
			return cachedPacket[sendPacketProtocol];
		}
		return null;
	}
	
	/// <summary>
	/// Returns true whether or not the key was present.
	/// </summary>
	public bool removeByKey(short receivedPacketProtocol) {
		cachedPacket.Remove(receivedPacketProtocol);
		return true;
	}
	
	/// <summary>
	/// Stored with the reply id as key. Dictionary.Add throws if the same reply id is registered
	/// twice.
	/// </summary>
	public void addMatchingList(short sendPacketProtocol , short receivedPacketProtocol){
		packetMatchList.Add(receivedPacketProtocol , sendPacketProtocol);
	}
	
	public void receivedPacket(short receivedPacketProtocol) {
		
		// Replies with no matching entry, and requests with no cached collection, are ignored.
		if(!packetMatchList.ContainsKey(receivedPacketProtocol)) {
			//not found;
			return;
		}
		
		short sendPacketProtocol = packetMatchList[receivedPacketProtocol];
		
		if(cachedPacket.ContainsKey(sendPacketProtocol)) {
			
			PacketCollection collect = cachedPacket[sendPacketProtocol];
			// If every part has been sent, this reply ends the exchange and the cache entry is
			// removed; otherwise the next part goes out.
			if(collect.getTotalPacketCount() == collect.CurrentIndex) {
				//완료
				removeByKey(packetMatchList[receivedPacketProtocol]);
			}
			else {
				sendPacket(collect.getNextPacket());
			}			
		}		
	}
	
	public void sendPacket(ISendPacket s) {
		Globals.Instance.NetManager.SendData(s);
	}
	
	/// <summary>
	/// The first part is taken before the cache check. If a collection for that id is already
	/// cached, nothing is sent and the new collection is not stored.
	/// </summary>
	public void sendPacket(PacketCollection collect) {
		ISendPacket s = collect.getNextPacket();
		
		if(!cachedPacket.ContainsKey(s.GetHead())) {
			cachedPacket.Add(s.GetHead(), collect);
			sendPacket(s);
		}
	}
}
