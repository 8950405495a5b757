using UnityNetwork;
using System.Collections.Generic;
using System;
using UnityEngine;

//Server wil send a lots of packets to client but not all at ones.
//this Holder is to combin each packet bytes together.
public class FensalixBytesHolder{
	/// <summary>
	/// Always null, since nothing in this class assigns it.
	/// </summary>
	private PacketProtocol packetHeader;
	private List<byte[]> byteList = new List<byte[]>();	//byteList is to store the packets
	private CCByte _datas = new CCByte(0);
	
	public PacketProtocol getHeader(){
		return packetHeader;
	}
	
	public List<byte[]> getByteList(){
		return byteList;
	}
	
	public void addBytes(byte[] bytes){
		byteList.Add(bytes);
	}
	
	/// <summary>
	/// Builds a new buffer on each call by appending chunks in arrival order, so the order of
	/// addBytes calls decides the byte order of the result.
	/// </summary>
	public CCByte combinBytes(){
		CCByte ccByte = new CCByte(0);
		for (int i = 0; i < byteList.Count; i++) {
			ccByte.appendBytes(byteList[i]);
		}
		return ccByte;
	}

	~FensalixBytesHolder(){
		byteList.Clear();
	}
}

//Custom Protocol Receive Packet
public class FensalixRecvPacket : IReceivePacket{
	int nextPacketIndex;
	bool readSuccess;
	int dataLength;
	byte[] bytesPacket;
	int errorId = -1;

	//Receive Packet Parse
	public void Parse(ByteArray bytes){
		//Read -- Success?
		bytes.ReadBool(out readSuccess);
		// Convert.ToBoolean(0) is false, so this branch handles a failed reply, which carries only
		// an error id.
		if (readSuccess == Convert.ToBoolean(0)) {
				bytes.ReadInt(out errorId);
		}else{
				int nextPacket = 0;
				bytes.ReadInt(out nextPacketIndex);
				bytes.ReadInt(out nextPacket);
				int length = nextPacket;
				// Bytes left after the header fields; a length past this, or below zero, throws
				// before any copy.
				int available = bytes.MByte.Length - bytes.getCurrentPosition;
				if (length < 0 || length > available) {
					throw new ArgumentException("Packet length exceeds received data.");
				}

				bytesPacket = new byte[length];
				// Reads from the current position without advancing it, so the ByteArray's cursor
				// stays before the payload.
				System.Buffer.BlockCopy(bytes.MByte, bytes.getCurrentPosition, bytesPacket, 0, nextPacket);
		}
	}
	
	public int NextPacketNo() {
		return nextPacketIndex;
	}
	

	public int ErrorID(){
		return errorId;
	}
	
	public bool IsSuccss() {
		return readSuccess;
	}
	
	public byte[] getData(){
		return bytesPacket;
	}
}

//Custom Protocol Send Packet
public class FensalixSendPacket :ISendPacket{
	public short mHeader = -1;
	public ByteArray mBody = new ByteArray();
	
	public FensalixSendPacket(short header, params object[] values) {
		BuildPacket(header, values);
	}
	
	public void BuildPacket(short header, params object[] values) {
		mHeader = header;
		// Only the first value is written, and it must be a boxed int or the cast throws; further
		// values are ignored and an empty array throws.
		mBody.WriteInt ((int)values [0]);
	}
	
	public ByteArray GetBody(){
		return mBody;
	}	
	
	public short GetHead(){
		return mHeader;
	}
}

//Custom Network Class -- Data Receive
public class FensalixNetReceiver{
	public delegate void OnReceivedPacketData(short header, CCByte data);
	public OnReceivedPacketData OnReceivedPacketDataDelegate;

	public delegate void OnReceivedPacketDataFinish(short header, CCByte data);	//this is the finish version of data. after handler
																			//packets data. it will call this delegate.
	public OnReceivedPacketDataFinish OnReceivedPacketDataFinishDelegate;

	private static FensalixNetReceiver mFensalixNetReceiver;
	//Singleton Receiver
	public static FensalixNetReceiver Instance{
		get{
			if(mFensalixNetReceiver == null){
				mFensalixNetReceiver = new FensalixNetReceiver();
			}
			return mFensalixNetReceiver;
		}
	}

	private Dictionary<short, FensalixBytesHolder> receivedPacketList = new Dictionary<short, FensalixBytesHolder>();	//all kind of packets data will be stroed in here
	/// <summary>
	/// Keys are reply headers and values are the headers used to ask for the next chunk; only keyed
	/// headers are handled at all.
	/// </summary>
	private Dictionary<short, short> packetMapping = new Dictionary<short, short>();						//mapping packets {6112 : 6111}

	private FensalixNetReceiver(){
		initPacketMapping();
	}

	private void initPacketMapping(){
		packetMapping.Add (6112, 6111);
		packetMapping.Add (6116, 6115);
		packetMapping.Add (6122, 6121);
		packetMapping.Add (6104, 6103);
	}

	/* main handler: after received data, hand it to FensalixNetReceiver class to handler.
     * FensalixNetReceiver will build the packets and return a full packet. that's all.
     * */
	public void receivedPacket(short header, ByteArray packetData){
        if (!packetMapping.ContainsKey(header))
        {
            return;
        }

        FensalixRecvPacket recvPacket = new FensalixRecvPacket();
		recvPacket.Parse(packetData);
		
		if (recvPacket.IsSuccss()) {
			addPacketsData(header, recvPacket.getData());
			// A positive index means more chunks follow, so the server is asked for that one; zero
			// or below means this was the last chunk.
			if (recvPacket.NextPacketNo() > 0) {
				doAcknowledgePacket(header, recvPacket.NextPacketNo());
			} else {         
				// If no finish handler is set, the chunks stay buffered and the next reply with
				// this header is appended to them.
				FensalixBytesHolder bytesHolder = getPacketsData(header);
				if(OnReceivedPacketDataFinishDelegate != null){
					OnReceivedPacketDataFinishDelegate(header, bytesHolder.combinBytes());
					// Cleared only after the handler returns, so a handler that throws leaves the
					// old chunks in place.
					removePacketDatas(header);
				}
			}
		} else {
			// A failed reply drops any chunks already buffered for this header.
			removePacketDatas(header);
			ErrorHandler.showError(recvPacket.ErrorID(), Globals.Instance.GUIManagerMobile.MainScene.gameObject);
		}
	}

    private FensalixBytesHolder getPacketsData(short p){
		if (receivedPacketList.ContainsKey(p)) {
			return receivedPacketList[p];
		}
		return null;
	}
	
	private void addPacketsData(short header, byte[] packetData){
		if (getPacketsData(header) == null) {	//if not created
			FensalixBytesHolder fensalixBytesHolder = new FensalixBytesHolder();
			fensalixBytesHolder.addBytes(packetData);
			receivedPacketList.Add(header, fensalixBytesHolder);	//add in packet
		} else {				//if it exits.
			FensalixBytesHolder fensalixBytesHolder = getPacketsData(header);
			fensalixBytesHolder.addBytes(packetData);
		}
	}
	
	private void removePacketDatas(short s){	//when all packets have been comblite. remove them
		if(receivedPacketList.ContainsKey(s)){
			receivedPacketList.Remove(s);
		}
	}
	
	private short getMappingHeader(short s){
		if(packetMapping.ContainsKey(s)){
			return packetMapping[s];
		}
		return -1;
	}

	//Acknowledge the received part and ask the server for the next one.
	private void doAcknowledgePacket(short header, int nextPacket){
		// A -1 result means no mapped request header, so nothing is sent.
		if(getMappingHeader(header) != -1){
			short secHeader = getMappingHeader(header);

			FensalixSendPacket packet = new FensalixSendPacket(secHeader, nextPacket);
			Globals.Instance.NetManager.SendData(packet);
		}
	}
 }
