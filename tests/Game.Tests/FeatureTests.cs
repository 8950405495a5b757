using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityNetwork;
using Xunit;

/// <summary>
/// The feature managers as the net handlers and pages drive them: teams (5002 in, 5003 out),
/// the casino's play counts, the chapters from the player's cleared missions, the treasure map's way,
/// the PVP history kept over a restart.
/// </summary>
[Collection("Host")]
public class FeatureTests
{
    static S2C5002TeamInfoResponse TeamInfo(params string[][] teams)
    {
        var recv = new S2C5002TeamInfoResponse { readSuccess = true, totalTeam = teams.Length };
        foreach (string[] team in teams)
        {
            var members = new ArrayList();
            for (int i = 0; i < team.Length; i++)
                members.Add(new Dictionary<string, int> { { team[i], i } });
            recv.teams.Add(members);
        }
        return recv;
    }

    // The team editor: teams come from 5002, a card goes to the picked position, the team goes out as 5003.
    [Fact]
    public void TeamEditGoesOutAsTeamEditRequest()
    {
        NetReceiver.instance.receivedTeamInfo(TeamInfo(new[] { "c1", "c2" }, new string[0]));
        TeamManager tm = TeamManager.shareManager;
        tm.setSelectedTeamByIndex(0);
        tm.addSelectedMember(0);
        tm.changeTeamMember("c3");
        tm.addSelectedMember(2);
        tm.changeTeamMember("c2");

        var packet = new C2S5003RequestTeamEdit();
        packet.BuildPacket(5003, tm.Teams, 1);
        ByteArray body = packet.GetBody();
        body.EndRead();
        body.packetLength = (ushort)body.Length;
        byte teams, index, count, pos1, pos2;
        string id1, id2;
        body.ReadByte(out teams); body.ReadByte(out index); body.ReadByte(out count);
        body.ReadByte(out pos1); body.ReadString(out id1); body.ReadByte(out pos2); body.ReadString(out id2);
        Assert.Equal(new object[] { 2, 1, 2, 1, "c3", 3, "c2" }, new object[] { (int)teams, (int)index, (int)count, (int)pos1, id1, (int)pos2, id2 });
        Assert.Equal("c3", tm.getTeamByIndex(0).getIDByPosition(0));
        Assert.False(tm.CheckInTeam("c1"));
    }

    [Fact]
    public void TeamRules()
    {
        TeamManager tm = TeamManager.shareManager;
        NetReceiver.instance.receivedTeamInfo(TeamInfo(new[] { "a" }, new[] { "b" }, new[] { "c" }));
        // A new 5002 replaces every team.
        NetReceiver.instance.receivedTeamInfo(TeamInfo(new[] { "d" }));
        Assert.Single(tm.Teams);
        Assert.False(tm.CheckInTeam("a"));
        Assert.True(tm.CheckInTeam("d"));
        // Without a picked position a card goes nowhere; picking another team drops the pick.
        tm.setSelectedTeamByIndex(0);
        tm.changeTeamMember("e");
        tm.addSelectedMember(1);
        tm.setSelectedTeamByIndex(0);
        tm.changeTeamMember("e");
        Assert.Equal(new ArrayList { "d" }, tm.SelectedTeam.getMembers());
    }

    // The casino page: a refill (3004) sets the plays left of the game chosen.
    [Fact]
    public void CasinoRefillSetsPlayCount()
    {
        CasinoDataManager casino = CasinoDataManager.getInstance();
        var counts = new S2C3002CasinoPlayCountResponse { readSuccess = true };
        counts.gameList.Add(new CasinoPlayCount { miniGameID = 1, playCountLeft = 0 });
        NetReceiver.instance.receivedCasinoPlayCountResponse(counts);
        Assert.Equal(0, casino.GetGamePlayCount(1));

        casino.SetCurrentGame(CasinoDataManager.GamesName.GAME_01);
        NetReceiver.instance.receivedCasinoRefillPlayCountResponse(new S2C3004RefillPlayCountResponse { readSuccess = true, currentPlayCount = 3 });
        Assert.Equal(3, casino.GetGamePlayCount(casino.GetCurrentGameIdx()));
        Assert.Equal(0, casino.GetGamePlayCount(2));
    }

    // The story page: chapters show cleared / open / locked from the last mission the player cleared (2002, 4012).
    [Fact]
    public void StoryChaptersFollowClearedMissions()
    {
        Drive.LoadTables();
        Drive.NoMissions();
        MissionManager missions = MissionManager.shareManager;
        missions.setStoryMissionClear(4);
        missions.setStoryMissionUnLocked(5);
        List<MissionGroup> chapters = missions.getAllMissionByType(MissionManager.MissionType.MISSION_STORY);
        Assert.Equal(new[] { true, false }, chapters.ConvertAll(c => c.isClear()));
        Assert.Equal(new[] { true, true }, chapters.ConvertAll(c => c.isUnLocked()));
        Assert.Equal(2, missions.getStoryLatestMission());
        Assert.Equal(4, missions.getClearMissionID());
        Assert.Equal(new[] { true, true, false }, chapters[1].Missions.ConvertAll(m => m.UnLocked));

        // Treasure chapters: cleared from the list of cleared ids; a map slot without item is no requirement.
        if (missions.getAllMissionByType(MissionManager.MissionType.MISSION_TEASURE).Count == 0)
            missions.loadTreasureMissionData();
        missions.SetTreasureMissionClear(new List<missionClearInfo> { new missionClearInfo { id = 201, clear = true } });
        List<MissionGroup> treasure = missions.getAllMissionByType(MissionManager.MissionType.MISSION_TEASURE);
        Assert.Equal(new[] { true, false }, treasure.ConvertAll(c => c.isClear()));
        var map = (TreasureMission)treasure[1].Missions[0];
        Assert.Equal(new[] { 6, 1, 7, 1, -1 }, new[] { map.getRequireMapID(1), map.getRequireMapCount(1), map.getRequireMapID(2), map.getRequireMapCount(2), map.getRequireMapID(3) });
    }

    // The treasure map between battles: the first stage (fought from the preparation) is won when the way
    // starts; a stage chosen is won when the map is drawn again after its battle; the map is told.
    class Map : IGameStageManagerDelegate
    {
        public List<StageData> cleared = new List<StageData>();
        public void DidSelectedStage(StageData data) { }
        public void DidClearStage(StageData data) { cleared.Add(data); }
    }

    [Fact]
    public void TreasureWayWinsTheStagesFought()
    {
        GameStageManager stages = GameStageManager.shareMgr;
        var map = new Map();
        stages.setDelegate(map);
        stages.setTarget(new EnemyWave { MissionID = 201 });
        StageData root = new StageData(1, 1, 1, 1, 0, 0, 0, 0, "1"), next = new StageData(2, 2, 1, 1, 0, 0, 0, 0, "1");
        stages.setCurrentStage(root);
        Assert.Same(root, stages.getLastClearStage());
        Assert.Equal(new[] { root }, map.cleared);
        stages.setCurrentStage(next);
        Assert.Same(root, stages.getLastClearStage());
        stages.setTarget(new EnemyWave { MissionID = 201 });
        Assert.Equal(new[] { root, next }, stages.getClearList());
        // Another mission's wave starts a new way.
        stages.setTarget(new EnemyWave { MissionID = 202 });
        Assert.Empty(stages.getClearList());
        Assert.Null(stages.getCurrentStage());
        stages.removeDelegate();
    }

    // The PVP history page after a restart: records from 6112 are saved and read back with rival and teams.
    [Fact]
    public void PVPHistoryKeptOverRestart()
    {
        Drive.LoadTables();
        if (AlertMgr.getInstance == null)
            new GameObject("AlertMgr").AddComponent<AlertMgr>();
        PVPManager pvp = PVPManager.sharedManager;
        pvp.PVPProfile = new PVPRankProfile();
        var record = new PVPRecord { BattleTime = "2026-12-14 01:00", isWin = true };
        record.RivalPlayerInfo.Name = "Rival";
        record.RivalPlayerInfo.RankIndex = 3;
        record.RivalPlayerInfo.addCard(PVPDef.PVPTeam.kPVPAttackTeam, new CardEntity(1, 7) { Id = "r1" });
        record.RivalPlayerInfo.AttackTeam.addMembers("r1", 2);
        pvp.PVPProfile.History.addPVPRecord(record);
        pvp.PVPProfile.History.addPVPRecord(record);
        pvp.notifyPVPHistoryChange();

        pvp.PVPProfile = new PVPRankProfile();
        pvp.loadPVPHistory();
        PVPRecord back = Assert.Single(pvp.PVPProfile.History.Records);
        Assert.Equal(new object[] { "2026-12-14 01:00", "Rival", 3, 2, 7 }, new object[] { back.BattleTime, back.RivalPlayerInfo.Name,
            back.RivalPlayerInfo.RankIndex, back.RivalPlayerInfo.AttackTeam.getMemberPosition("r1"),
            back.RivalPlayerInfo.getCard(PVPDef.PVPTeam.kPVPAttackTeam, "r1").Level });
        Assert.True(back.isWin);   // a won battle reads back won
    }
}
