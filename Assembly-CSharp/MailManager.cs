/*
 * Keeps one shared mail inbox that is created on first use and saved to PlayerPrefs. Server data
 * arrives as byte chunks through addBuffer, and mergeBuffer joins and parses them into Mail
 * objects with item rewards, adds them and saves. A separate one-slot reading list holds the
 * opened mail, and cleanGainList drops that mail from the inbox. save writes flat keys of the form
 * mail_{index}_{field} and tracks the highest UID seen, and loadMail reads the same keys back.
 */
using System;
using System.Text;
using UnityEngine;
using System.Xml.Serialization;
using UnityNetwork;
using System.Collections.Generic;
using System.Security.Cryptography;

public class MailManager
{
    /// <summary>
    /// Set only by the shareMgr getter on first access.
    /// </summary>
    private static MailManager mMailManager;
    
    private List<Mail> mailList = new List<Mail>();
    private List<Mail> readingList = new List<Mail>();
    /// <summary>
    /// Chunks are joined in the order addBuffer received them, so they must arrive in stream order.
    /// </summary>
    private List<byte[]> byteBuffer = new List<byte[]>(); 
    private ByteArray b;

    /// <summary>
    /// Stays -1 until loadMail replaces it with the stored value, or with 0 if none is stored.
    /// </summary>
    int lastReadMailID = -1;
    public int LastMailID
    {
        get { return lastReadMailID; }
        set { lastReadMailID = value; }
    }
    
    public static MailManager shareMgr
    {
        get 
        {
            // On first access the manager also loads saved mail, so every caller of shareMgr sees
            // the persisted inbox.
            if(mMailManager == null)
            {
                mMailManager = new MailManager();
                mMailManager.loadMail();
            }
            return mMailManager;
        }
    }

    public MailManager()
    {
    }

    /// <summary>
    /// Saves a count of 0. Per-index keys from earlier saves stay in PlayerPrefs, but loadMail
    /// stops at the stored count.
    /// </summary>
    public void cleanMailList()
    {
        mailList.Clear();
        save();
    }
    public bool containsMail(int mailid)
    {
        for( int i=0; i<mailList.Count; i++ )
        {
            Mail m = mailList[i];
            if( m.Equals(mailid) )
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Out-of-range indexes give null, for example idx 3 when three mails exist.
    /// </summary>
    public Mail getMaillByIndex(int idx)
    {
        if (mailList.Count > idx && idx >= 0)
        {
            return mailList[idx];
        }
        return null;
    }
    public void cleanReadingMail()
    {
        readingList.Clear();
    }

    public List<Mail> getMailList()
    {
        return mailList;
    }
    
    /// <summary>
    /// Does not save by itself; mergeBuffer and removal paths call save afterwards.
    /// </summary>
    public void addMail(Mail mail)
    {
        if (!containsMail(mail.MailUID))
        {
            mailList.Add(mail);
        }
    }

    public void addBuffer(byte[] btArray)
    {
        byteBuffer.Add(btArray);
    }

    /// <summary>
    /// Expected layout: an int mail count, then for each mail the UID, title, content and date as
    /// strings, an int item count, and that many pairs of ID and count ints. All chunks must be
    /// buffered before this runs.
    /// </summary>
    public void mergeBuffer()
    {
        CCByte read = new CCByte(0);
        
        for (int i = 0; i < byteBuffer.Count; i++)
        {
            read.appendBytes(byteBuffer[i]);
        }
        CCByteStreamReader reader = CCByteStreamReader.createReader(read);

        int mailCount = reader.readInt();

        for (int i = 0 ; i < mailCount; i++)
        {
            string m_uid = reader.readString();
            string m_tit = reader.readString();
            string msg_content = reader.readString();
            string m_date = reader.readString();

            // The UID arrives as text, and Convert.ToInt32 throws if it is not numeric.
            Mail msg = new Mail(Convert.ToInt32(m_uid), m_tit, msg_content,m_date);
            Debug.Log(string.Format("{0}{1}{2}", m_uid, m_tit, msg_content)); 

            int itemnum = reader.readInt();
            for (int j = 0; j < itemnum; j++)
            {
                int id = reader.readInt();
                int count = reader.readInt();

                Item item = new Item();
                item.ItemID = id;
                item.ItemCount = count;
                msg.addItem(item);
            }

            addMail(msg);
        }

        // Cleared only after parsing, so the next batch starts from an empty stream.
        byteBuffer.Clear();
        save();
    }

    public void addMail(List<Mail> mails)
    {
        for (int i = 0; i < mails.Count; i++)
        {
            Mail item = mails[i];
            addMail(item);
        }
    }
    
    public void removeMail(Mail mail)
    {
        mailList.Remove(mail);
        save();
    }

    /// <summary>
    /// Clearing first keeps at most one mail open at a time.
    /// </summary>
    public void addReadingMail(Mail mail)
    {
        readingList.Clear();
        readingList.Add(mail);
    }

    public void cleanGainList()
    {
        // The result is null when nothing is open. The read list is cleared and saved either way.
        Mail readmail = getReadMail();
        if (mailList.Contains(readmail))
        {
            removeMail(readmail);
        }
        readingList.Clear();
        save();
    }

    public Mail getReadMail()
    {
        if (readingList.Count > 0)
        {
            return readingList[0];
        }
        return null;
    }

    string mailStrBaseKey = "mail";
    public void loadMail()
    {
        // The key becomes "mail_last_mailID" and defaults to 0.
        lastReadMailID = PlayerPrefs.GetInt(string.Format("{0}_{1}_{2}", mailStrBaseKey, "last", "mailID"), 0);

        int cnt = PlayerPrefs.GetInt(string.Format("{0}_{1}_{2}", mailStrBaseKey, "max", "count"), 0);
        for (int i = 0; i < cnt; i++)
        {
            // Field names such as "Tilte" must match the spelling used in save, or the values read
            // back as defaults.
            int UID = PlayerPrefs.GetInt(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "UID"));
            string title = PlayerPrefs.GetString(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "Tilte"));
            string desc = PlayerPrefs.GetString(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "Desc"));
            string date = PlayerPrefs.GetString(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "Date"));
            int itemcnt = PlayerPrefs.GetInt(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "ItemCount"));
            
            Mail mail = new Mail(UID, title, desc, date);
            for (int j = 0; j < itemcnt; j++)
            {
                Item rwd = new Item();
                // Reward keys append the item index, for example "mail_2_RewardID_1".
                rwd.ItemID = PlayerPrefs.GetInt(string.Format("{0}_{1}_{2}_{3}", mailStrBaseKey, i, "RewardID", j), 0);
                rwd.ItemCount = PlayerPrefs.GetInt(string.Format("{0}_{1}_{2}_{3}", mailStrBaseKey, i, "RewardCount", j), 0);
                mail.addItem(rwd);
            }
            // Loading calls addMail rather than save, so nothing is rewritten while reading.
            addMail(mail);
        }
    }

    public void save()
    {
        int mailcnt = mailList.Count;
        PlayerPrefs.SetInt(string.Format("{0}_{1}_{2}", mailStrBaseKey, "max", "count"), mailcnt);
        
        for (int i = 0; i < mailcnt; i++)
        {
            Mail msg = getMailList()[i];

            // Keeps the highest UID ever saved. A stored 5 with mails 3 and 8 gives 8, and the
            // value never drops when mail is removed.
            lastReadMailID = msg.MailUID > lastReadMailID ? msg.MailUID : lastReadMailID; // get max number as last_id

            PlayerPrefs.SetInt(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "UID"), msg.MailUID);
            PlayerPrefs.SetString(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "Tilte"), msg.MailTitle);
            PlayerPrefs.SetString(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "Desc"), msg.MailDesc);
            PlayerPrefs.SetString(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "Date"), msg.MailDate);
            PlayerPrefs.SetInt(string.Format("{0}_{1}_{2}", mailStrBaseKey, i, "ItemCount"), msg.getRewardList().Count);
            
            for (int j = 0; j < msg.getRewardList().Count; j++)
            {
                Item r = msg.getRewardList()[j];
                PlayerPrefs.SetInt(string.Format("{0}_{1}_{2}_{3}", mailStrBaseKey, i, "RewardID", j), r.ItemID);
                PlayerPrefs.SetInt(string.Format("{0}_{1}_{2}_{3}", mailStrBaseKey, i, "RewardCount", j), r.ItemCount);
            }
        }
        
        // Written after the loop so that it holds the maximum over all saved mails.
        PlayerPrefs.SetInt(string.Format("{0}_{1}_{2}", mailStrBaseKey, "last", "mailID"), lastReadMailID);
    }
}
