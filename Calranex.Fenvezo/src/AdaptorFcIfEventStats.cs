namespace Calranex.Fenvezo {
    using System;
    using System.Collections.Generic;
    using Calranex.Ucs.Core;
    using System.Xml;
    
    
    ///<summary>
    ///The FC interface physical layer error statistics. This reflects the FC_ERROR counter collection, as represented in the FC-PI-4 standard.
    ///</summary>
    public class AdaptorFcIfEventStats : FenvezoManagedObject {
        
        /// <summary>
        /// Each counter, delta, avg, max and min field may carry "NA" in place of a number. The
        /// same constant string is repeated once per field.
        /// </summary>
        public const string INVALID_CRCCOUNT_NA = "NA";
        
        public const string INVALID_CRCCOUNT_DELTA_NA = "NA";
        
        public const string INVALID_CRCCOUNT_DELTA_AVG_NA = "NA";
        
        public const string INVALID_CRCCOUNT_DELTA_MAX_NA = "NA";
        
        public const string INVALID_CRCCOUNT_DELTA_MIN_NA = "NA";
        
        public const string LINK_FAILURE_COUNT_NA = "NA";
        
        public const string LINK_FAILURE_COUNT_DELTA_NA = "NA";
        
        public const string LINK_FAILURE_COUNT_DELTA_AVG_NA = "NA";
        
        public const string LINK_FAILURE_COUNT_DELTA_MAX_NA = "NA";
        
        public const string LINK_FAILURE_COUNT_DELTA_MIN_NA = "NA";
        
        public const string LIP_COUNT_NA = "NA";
        
        public const string LIP_COUNT_DELTA_NA = "NA";
        
        public const string LIP_COUNT_DELTA_AVG_NA = "NA";
        
        public const string LIP_COUNT_DELTA_MAX_NA = "NA";
        
        public const string LIP_COUNT_DELTA_MIN_NA = "NA";
        
        public const string LOSS_OF_SIGNAL_COUNT_NA = "NA";
        
        public const string LOSS_OF_SIGNAL_COUNT_DELTA_NA = "NA";
        
        public const string LOSS_OF_SIGNAL_COUNT_DELTA_AVG_NA = "NA";
        
        public const string LOSS_OF_SIGNAL_COUNT_DELTA_MAX_NA = "NA";
        
        public const string LOSS_OF_SIGNAL_COUNT_DELTA_MIN_NA = "NA";
        
        public const string LOSS_OF_SYNC_COUNT_NA = "NA";
        
        public const string LOSS_OF_SYNC_COUNT_DELTA_NA = "NA";
        
        public const string LOSS_OF_SYNC_COUNT_DELTA_AVG_NA = "NA";
        
        public const string LOSS_OF_SYNC_COUNT_DELTA_MAX_NA = "NA";
        
        public const string LOSS_OF_SYNC_COUNT_DELTA_MIN_NA = "NA";
        
        public const string N_OSCOUNT_NA = "NA";
        
        public const string N_OSCOUNT_DELTA_NA = "NA";
        
        public const string N_OSCOUNT_DELTA_AVG_NA = "NA";
        
        public const string N_OSCOUNT_DELTA_MAX_NA = "NA";
        
        public const string N_OSCOUNT_DELTA_MIN_NA = "NA";
        
        public const string SECONDS_SINCE_LAST_RESET_NA = "NA";
        
        public const string SECONDS_SINCE_LAST_RESET_DELTA_NA = "NA";
        
        public const string SECONDS_SINCE_LAST_RESET_DELTA_AVG_NA = "NA";
        
        public const string SECONDS_SINCE_LAST_RESET_DELTA_MAX_NA = "NA";
        
        public const string SECONDS_SINCE_LAST_RESET_DELTA_MIN_NA = "NA";
        
        public const string SEQ_PROTOCOL_ERR_COUNT_NA = "NA";
        
        public const string SEQ_PROTOCOL_ERR_COUNT_DELTA_NA = "NA";
        
        public const string SEQ_PROTOCOL_ERR_COUNT_DELTA_AVG_NA = "NA";
        
        public const string SEQ_PROTOCOL_ERR_COUNT_DELTA_MAX_NA = "NA";
        
        public const string SEQ_PROTOCOL_ERR_COUNT_DELTA_MIN_NA = "NA";
        
        /// <summary>
        /// Suspect accepts four spellings, which are two pairs of the same meaning: "false" and
        /// "no", "true" and "yes".
        /// </summary>
        public const string SUSPECT_FALSE = "false";
        
        public const string SUSPECT_NO = "no";
        
        public const string SUSPECT_TRUE = "true";
        
        public const string SUSPECT_YES = "yes";

        // property mask
        private const uint FLD_MASK0 = 0xFu;

// dn meta class definition.
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0x0U) /*min*/, new uint?(0x100U) /*max*/, null /*regex*/, new string[0] /*prefix*/, new string[] {
                        "0-4294967295"});

// intervals meta class definition.
        public static readonly UcsPropertyMeta IntervalsMeta = new UcsPropertyMeta("Intervals", "intervals", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0] /*prefix*/, new string[] {
                        "0-4294967295"});

// invalidCRCCount meta class definition.
        public static readonly UcsPropertyMeta InvalidCRCCountMeta = new UcsPropertyMeta("InvalidCRCCount", "invalidCRCCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        INVALID_CRCCOUNT_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// invalidCRCCountDelta meta class definition.
        public static readonly UcsPropertyMeta InvalidCRCCountDeltaMeta = new UcsPropertyMeta("InvalidCRCCountDelta", "invalidCRCCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        INVALID_CRCCOUNT_DELTA_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// invalidCRCCountDeltaAvg meta class definition.
        public static readonly UcsPropertyMeta InvalidCRCCountDeltaAvgMeta = new UcsPropertyMeta("InvalidCRCCountDeltaAvg", "invalidCRCCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        INVALID_CRCCOUNT_DELTA_AVG_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// invalidCRCCountDeltaMax meta class definition.
        public static readonly UcsPropertyMeta InvalidCRCCountDeltaMaxMeta = new UcsPropertyMeta("InvalidCRCCountDeltaMax", "invalidCRCCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        INVALID_CRCCOUNT_DELTA_MAX_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// invalidCRCCountDeltaMin meta class definition.
        public static readonly UcsPropertyMeta InvalidCRCCountDeltaMinMeta = new UcsPropertyMeta("InvalidCRCCountDeltaMin", "invalidCRCCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        INVALID_CRCCOUNT_DELTA_MIN_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// linkFailureCount meta class definition.
        public static readonly UcsPropertyMeta LinkFailureCountMeta = new UcsPropertyMeta("LinkFailureCount", "linkFailureCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LINK_FAILURE_COUNT_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// linkFailureCountDelta meta class definition.
        public static readonly UcsPropertyMeta LinkFailureCountDeltaMeta = new UcsPropertyMeta("LinkFailureCountDelta", "linkFailureCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LINK_FAILURE_COUNT_DELTA_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// linkFailureCountDeltaAvg meta class definition.
        public static readonly UcsPropertyMeta LinkFailureCountDeltaAvgMeta = new UcsPropertyMeta("LinkFailureCountDeltaAvg", "linkFailureCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LINK_FAILURE_COUNT_DELTA_AVG_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// linkFailureCountDeltaMax meta class definition.
        public static readonly UcsPropertyMeta LinkFailureCountDeltaMaxMeta = new UcsPropertyMeta("LinkFailureCountDeltaMax", "linkFailureCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LINK_FAILURE_COUNT_DELTA_MAX_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// linkFailureCountDeltaMin meta class definition.
        public static readonly UcsPropertyMeta LinkFailureCountDeltaMinMeta = new UcsPropertyMeta("LinkFailureCountDeltaMin", "linkFailureCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LINK_FAILURE_COUNT_DELTA_MIN_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lipCount meta class definition.
        public static readonly UcsPropertyMeta LipCountMeta = new UcsPropertyMeta("LipCount", "lipCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LIP_COUNT_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lipCountDelta meta class definition.
        public static readonly UcsPropertyMeta LipCountDeltaMeta = new UcsPropertyMeta("LipCountDelta", "lipCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LIP_COUNT_DELTA_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lipCountDeltaAvg meta class definition.
        public static readonly UcsPropertyMeta LipCountDeltaAvgMeta = new UcsPropertyMeta("LipCountDeltaAvg", "lipCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LIP_COUNT_DELTA_AVG_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lipCountDeltaMax meta class definition.
        public static readonly UcsPropertyMeta LipCountDeltaMaxMeta = new UcsPropertyMeta("LipCountDeltaMax", "lipCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LIP_COUNT_DELTA_MAX_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lipCountDeltaMin meta class definition.
        public static readonly UcsPropertyMeta LipCountDeltaMinMeta = new UcsPropertyMeta("LipCountDeltaMin", "lipCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LIP_COUNT_DELTA_MIN_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSignalCount meta class definition.
        public static readonly UcsPropertyMeta LossOfSignalCountMeta = new UcsPropertyMeta("LossOfSignalCount", "lossOfSignalCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SIGNAL_COUNT_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSignalCountDelta meta class definition.
        public static readonly UcsPropertyMeta LossOfSignalCountDeltaMeta = new UcsPropertyMeta("LossOfSignalCountDelta", "lossOfSignalCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SIGNAL_COUNT_DELTA_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSignalCountDeltaAvg meta class definition.
        public static readonly UcsPropertyMeta LossOfSignalCountDeltaAvgMeta = new UcsPropertyMeta("LossOfSignalCountDeltaAvg", "lossOfSignalCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SIGNAL_COUNT_DELTA_AVG_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSignalCountDeltaMax meta class definition.
        public static readonly UcsPropertyMeta LossOfSignalCountDeltaMaxMeta = new UcsPropertyMeta("LossOfSignalCountDeltaMax", "lossOfSignalCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SIGNAL_COUNT_DELTA_MAX_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSignalCountDeltaMin meta class definition.
        public static readonly UcsPropertyMeta LossOfSignalCountDeltaMinMeta = new UcsPropertyMeta("LossOfSignalCountDeltaMin", "lossOfSignalCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SIGNAL_COUNT_DELTA_MIN_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSyncCount meta class definition.
        public static readonly UcsPropertyMeta LossOfSyncCountMeta = new UcsPropertyMeta("LossOfSyncCount", "lossOfSyncCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SYNC_COUNT_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSyncCountDelta meta class definition.
        public static readonly UcsPropertyMeta LossOfSyncCountDeltaMeta = new UcsPropertyMeta("LossOfSyncCountDelta", "lossOfSyncCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SYNC_COUNT_DELTA_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSyncCountDeltaAvg meta class definition.
        public static readonly UcsPropertyMeta LossOfSyncCountDeltaAvgMeta = new UcsPropertyMeta("LossOfSyncCountDeltaAvg", "lossOfSyncCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SYNC_COUNT_DELTA_AVG_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSyncCountDeltaMax meta class definition.
        public static readonly UcsPropertyMeta LossOfSyncCountDeltaMaxMeta = new UcsPropertyMeta("LossOfSyncCountDeltaMax", "lossOfSyncCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SYNC_COUNT_DELTA_MAX_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// lossOfSyncCountDeltaMin meta class definition.
        public static readonly UcsPropertyMeta LossOfSyncCountDeltaMinMeta = new UcsPropertyMeta("LossOfSyncCountDeltaMin", "lossOfSyncCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        LOSS_OF_SYNC_COUNT_DELTA_MIN_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// NOSCount meta class definition.
        public static readonly UcsPropertyMeta NOSCountMeta = new UcsPropertyMeta("NOSCount", "nOSCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        N_OSCOUNT_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// NOSCountDelta meta class definition.
        public static readonly UcsPropertyMeta NOSCountDeltaMeta = new UcsPropertyMeta("NOSCountDelta", "nOSCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        N_OSCOUNT_DELTA_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// NOSCountDeltaAvg meta class definition.
        public static readonly UcsPropertyMeta NOSCountDeltaAvgMeta = new UcsPropertyMeta("NOSCountDeltaAvg", "nOSCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        N_OSCOUNT_DELTA_AVG_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// NOSCountDeltaMax meta class definition.
        public static readonly UcsPropertyMeta NOSCountDeltaMaxMeta = new UcsPropertyMeta("NOSCountDeltaMax", "nOSCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        N_OSCOUNT_DELTA_MAX_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// NOSCountDeltaMin meta class definition.
        public static readonly UcsPropertyMeta NOSCountDeltaMinMeta = new UcsPropertyMeta("NOSCountDeltaMin", "nOSCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        N_OSCOUNT_DELTA_MIN_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// rn meta class definition.
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, new uint?(0x0U) /*min*/, new uint?(0x100U) /*max*/, null /*regex*/, new string[0] /*prefix*/, new string[] {
                        "0-4294967295"});

// sacl meta class definition.
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0] /*prefix*/, new string[] {
                        "0-4294967295"});

// secondsSinceLastReset meta class definition.
        public static readonly UcsPropertyMeta SecondsSinceLastResetMeta = new UcsPropertyMeta("SecondsSinceLastReset", "secondsSinceLastReset", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SECONDS_SINCE_LAST_RESET_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// secondsSinceLastResetDelta meta class definition.
        public static readonly UcsPropertyMeta SecondsSinceLastResetDeltaMeta = new UcsPropertyMeta("SecondsSinceLastResetDelta", "secondsSinceLastResetDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SECONDS_SINCE_LAST_RESET_DELTA_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// secondsSinceLastResetDeltaAvg meta class definition.
        public static readonly UcsPropertyMeta SecondsSinceLastResetDeltaAvgMeta = new UcsPropertyMeta("SecondsSinceLastResetDeltaAvg", "secondsSinceLastResetDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SECONDS_SINCE_LAST_RESET_DELTA_AVG_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// secondsSinceLastResetDeltaMax meta class definition.
        public static readonly UcsPropertyMeta SecondsSinceLastResetDeltaMaxMeta = new UcsPropertyMeta("SecondsSinceLastResetDeltaMax", "secondsSinceLastResetDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SECONDS_SINCE_LAST_RESET_DELTA_MAX_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// secondsSinceLastResetDeltaMin meta class definition.
        public static readonly UcsPropertyMeta SecondsSinceLastResetDeltaMinMeta = new UcsPropertyMeta("SecondsSinceLastResetDeltaMin", "secondsSinceLastResetDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SECONDS_SINCE_LAST_RESET_DELTA_MIN_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// seqProtocolErrCount meta class definition.
        public static readonly UcsPropertyMeta SeqProtocolErrCountMeta = new UcsPropertyMeta("SeqProtocolErrCount", "seqProtocolErrCount", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SEQ_PROTOCOL_ERR_COUNT_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// seqProtocolErrCountDelta meta class definition.
        public static readonly UcsPropertyMeta SeqProtocolErrCountDeltaMeta = new UcsPropertyMeta("SeqProtocolErrCountDelta", "seqProtocolErrCountDelta", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SEQ_PROTOCOL_ERR_COUNT_DELTA_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// seqProtocolErrCountDeltaAvg meta class definition.
        public static readonly UcsPropertyMeta SeqProtocolErrCountDeltaAvgMeta = new UcsPropertyMeta("SeqProtocolErrCountDeltaAvg", "seqProtocolErrCountDeltaAvg", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SEQ_PROTOCOL_ERR_COUNT_DELTA_AVG_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// seqProtocolErrCountDeltaMax meta class definition.
        public static readonly UcsPropertyMeta SeqProtocolErrCountDeltaMaxMeta = new UcsPropertyMeta("SeqProtocolErrCountDeltaMax", "seqProtocolErrCountDeltaMax", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SEQ_PROTOCOL_ERR_COUNT_DELTA_MAX_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// seqProtocolErrCountDeltaMin meta class definition.
        public static readonly UcsPropertyMeta SeqProtocolErrCountDeltaMinMeta = new UcsPropertyMeta("SeqProtocolErrCountDeltaMin", "seqProtocolErrCountDeltaMin", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SEQ_PROTOCOL_ERR_COUNT_DELTA_MIN_NA} /*prefix*/, new string[] {
                        "0-18446744073709551615"});

// status meta class definition.
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null /*min*/, null /*max*/, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0] /*prefix*/, new string[] {
                        "0-4294967295"});

// suspect meta class definition.
        public static readonly UcsPropertyMeta SuspectMeta = new UcsPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[] {
                        SUSPECT_FALSE, 
                        SUSPECT_NO, 
                        SUSPECT_TRUE, 
                        SUSPECT_YES} /*prefix*/, new string[] {
                        "0-4294967295"});

// thresholded meta class definition.
        public static readonly UcsPropertyMeta ThresholdedMeta = new UcsPropertyMeta("Thresholded", "thresholded", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0] /*prefix*/, new string[] {
                        "0-4294967295"});

// timeCollected meta class definition.
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[0] /*prefix*/, new string[] {
                        "0-4294967295"});

// update meta class definition.
        public static readonly UcsPropertyMeta UpdateMeta = new UcsPropertyMeta("Update", "update", typeof(uint), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0] /*prefix*/, new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The property metas are listed in the same order that WriteXml emits attributes.
        /// "AdaptorFcIfEventStatsHist" is the only child class named here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFcIfEventStats", "adaptorFcIfEventStats", "fc-if-event-stats", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {
                        "AdaptorFcIfEventStatsHist"} /*contains*/, new string[] {
                        "admin", 
                        "operations", 
                        "read-only"} /*privileges*/, DnMeta, IntervalsMeta, InvalidCRCCountMeta, InvalidCRCCountDeltaMeta, InvalidCRCCountDeltaAvgMeta, InvalidCRCCountDeltaMaxMeta, InvalidCRCCountDeltaMinMeta, LinkFailureCountMeta, LinkFailureCountDeltaMeta, LinkFailureCountDeltaAvgMeta, LinkFailureCountDeltaMaxMeta, LinkFailureCountDeltaMinMeta, LipCountMeta, LipCountDeltaMeta, LipCountDeltaAvgMeta, 
                        LipCountDeltaMaxMeta, LipCountDeltaMinMeta, LossOfSignalCountMeta, LossOfSignalCountDeltaMeta, LossOfSignalCountDeltaAvgMeta, LossOfSignalCountDeltaMaxMeta, LossOfSignalCountDeltaMinMeta, LossOfSyncCountMeta, LossOfSyncCountDeltaMeta, LossOfSyncCountDeltaAvgMeta, LossOfSyncCountDeltaMaxMeta, LossOfSyncCountDeltaMinMeta, NOSCountMeta, NOSCountDeltaMeta, NOSCountDeltaAvgMeta, NOSCountDeltaMaxMeta, 
                        NOSCountDeltaMinMeta, RnMeta, SaclMeta, SecondsSinceLastResetMeta, SecondsSinceLastResetDeltaMeta, SecondsSinceLastResetDeltaAvgMeta, SecondsSinceLastResetDeltaMaxMeta, SecondsSinceLastResetDeltaMinMeta, SeqProtocolErrCountMeta, SeqProtocolErrCountDeltaMeta, SeqProtocolErrCountDeltaAvgMeta, SeqProtocolErrCountDeltaMaxMeta, SeqProtocolErrCountDeltaMinMeta, StatusMeta, SuspectMeta, ThresholdedMeta, 
                        TimeCollectedMeta, UpdateMeta);
        
        public static string[] AccessPrivilege = new string[] {
                    "admin", 
                    "operations", 
                    "read-only"};

        private string childAction;

        private uint intervals;

        private string invalidCRCCount;

        private string invalidCRCCountDelta;

        private string invalidCRCCountDeltaAvg;

        private string invalidCRCCountDeltaMax;

        private string invalidCRCCountDeltaMin;

        private string linkFailureCount;

        private string linkFailureCountDelta;

        private string linkFailureCountDeltaAvg;

        private string linkFailureCountDeltaMax;

        private string linkFailureCountDeltaMin;

        private string lipCount;

        private string lipCountDelta;

        private string lipCountDeltaAvg;

        private string lipCountDeltaMax;

        private string lipCountDeltaMin;

        private string lossOfSignalCount;

        private string lossOfSignalCountDelta;

        private string lossOfSignalCountDeltaAvg;

        private string lossOfSignalCountDeltaMax;

        private string lossOfSignalCountDeltaMin;

        private string lossOfSyncCount;

        private string lossOfSyncCountDelta;

        private string lossOfSyncCountDeltaAvg;

        private string lossOfSyncCountDeltaMax;

        private string lossOfSyncCountDeltaMin;

        private string nOSCount;

        private string nOSCountDelta;

        private string nOSCountDeltaAvg;

        private string nOSCountDeltaMax;

        private string nOSCountDeltaMin;

        private string sacl;

        private string secondsSinceLastReset;

        private string secondsSinceLastResetDelta;

        private string secondsSinceLastResetDeltaAvg;

        private string secondsSinceLastResetDeltaMax;

        private string secondsSinceLastResetDeltaMin;

        private string seqProtocolErrCount;

        private string seqProtocolErrCountDelta;

        private string seqProtocolErrCountDeltaAvg;

        private string seqProtocolErrCountDeltaMax;

        private string seqProtocolErrCountDeltaMin;

        private string suspect;

        private string thresholded;

        private string timeCollected;

        private uint update;

        public override void MarkDirty() {
            // Sets all four bits of the first mask, so the object counts as fully dirty.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child Action
        /// A user may set ChildAction to deleteNonPresent: any unmentioned Mo is deleted.
        /// Or the user can set it, per Mo, to "deleteIfPresent".
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }

        }

        /// <summary>
        /// Intervals
        /// An integer for "how many intervals are present in the source from which this data is pulled", acting as information for understanding the Avg, Min, Max values.
        /// Range:
        /// 0-4294967295
        /// </summary>
        public uint Intervals {
            get {
                return this.intervals;
            }

        }

        /// <summary>
        /// Invalid Transmission Word count
        /// Once-per-second update count (accumulated during each second) - number of invalid transmission words received.
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string InvalidCRCCount {
            get {
                return this.invalidCRCCount;
            }

        }

        /// <summary>
        /// Invalid Transmission Word delta count
        /// A change in value between the now and last collection times. invalidCRCCount(delta)= invalidCRCCount(now) - invalidCRCCount(last)
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string InvalidCRCCountDelta {
            get {
                return this.invalidCRCCountDelta;
            }

        }

        /// <summary>
        /// Invalid Transmission Word delta Avg
        /// The average change of this statistic, over the sliding window session sample
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string InvalidCRCCountDeltaAvg {
            get {
                return this.invalidCRCCountDeltaAvg;
            }

        }

        /// <summary>
        /// Invalid Transmission Word delta Max
        /// The maximum value of invalidCRCCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string InvalidCRCCountDeltaMax {
            get {
                return this.invalidCRCCountDeltaMax;
            }

        }

        /// <summary>
        /// Invalid Transmission Word delta Min
        /// The minimum value of invalidCRCCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string InvalidCRCCountDeltaMin {
            get {
                return this.invalidCRCCountDeltaMin;
            }

        }

        /// <summary>
        /// Link failure count
        /// Once-per-second update count (accumulated during each second) - link_failure_counter.
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LinkFailureCount {
            get {
                return this.linkFailureCount;
            }

        }

        /// <summary>
        /// Link failure delta count
        /// A change in value between the now and last collection times. linkFailureCount(delta)= linkFailureCount(now) - linkFailureCount(last)
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LinkFailureCountDelta {
            get {
                return this.linkFailureCountDelta;
            }

        }

        /// <summary>
        /// Link failure delta Avg
        /// The average change of this statistic, over the sliding window session sample
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LinkFailureCountDeltaAvg {
            get {
                return this.linkFailureCountDeltaAvg;
            }

        }

        /// <summary>
        /// Link failure delta Max
        /// The maximum value of linkFailureCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LinkFailureCountDeltaMax {
            get {
                return this.linkFailureCountDeltaMax;
            }

        }

        /// <summary>
        /// Link failure delta Min
        /// The minimum value of linkFailureCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LinkFailureCountDeltaMin {
            get {
                return this.linkFailureCountDeltaMin;
            }

        }

        /// <summary>
        /// Loop init count
        /// Once-per-second update count (accumulated during each second) - num_lips.
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LipCount {
            get {
                return this.lipCount;
            }

        }

        /// <summary>
        /// Loop init delta count
        /// A change in value between the now and last collection times. lipCount(delta)= lipCount(now) - lipCount(last)
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LipCountDelta {
            get {
                return this.lipCountDelta;
            }

        }

        /// <summary>
        /// Loop init delta Avg
        /// The average change of this statistic, over the sliding window session sample
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LipCountDeltaAvg {
            get {
                return this.lipCountDeltaAvg;
            }

        }

        /// <summary>
        /// Loop init delta Max
        /// The maximum value of lipCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LipCountDeltaMax {
            get {
                return this.lipCountDeltaMax;
            }

        }

        /// <summary>
        /// Loop init delta Min
        /// The minimum value of lipCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LipCountDeltaMin {
            get {
                return this.lipCountDeltaMin;
            }

        }

        /// <summary>
        /// Loss of signal count
        /// Once-per-second update count (accumulated during each second) - loss_of_signal_counter.
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSignalCount {
            get {
                return this.lossOfSignalCount;
            }

        }

        /// <summary>
        /// Loss of signal delta count
        /// A change in value between the now and last collection times. lossOfSignalCount(delta)= lossOfSignalCount(now) - lossOfSignalCount(last)
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSignalCountDelta {
            get {
                return this.lossOfSignalCountDelta;
            }

        }

        /// <summary>
        /// Loss of signal delta Avg
        /// The average change of this statistic, over the sliding window session sample
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSignalCountDeltaAvg {
            get {
                return this.lossOfSignalCountDeltaAvg;
            }

        }

        /// <summary>
        /// Loss of signal delta Max
        /// The maximum value of lossOfSignalCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSignalCountDeltaMax {
            get {
                return this.lossOfSignalCountDeltaMax;
            }

        }

        /// <summary>
        /// Loss of signal delta Min
        /// The minimum value of lossOfSignalCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSignalCountDeltaMin {
            get {
                return this.lossOfSignalCountDeltaMin;
            }

        }

        /// <summary>
        /// Loss of sync count
        /// Once-per-second update count (accumulated during each second) - loss_of_sync_counter.
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSyncCount {
            get {
                return this.lossOfSyncCount;
            }

        }

        /// <summary>
        /// Loss of sync count delta count
        /// A change in value between the now and last collection times. lossOfSyncCount(delta)= lossOfSyncCount(now) - lossOfSyncCount(last)
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSyncCountDelta {
            get {
                return this.lossOfSyncCountDelta;
            }

        }

        /// <summary>
        /// Loss of sync count delta Avg
        /// The average change of this statistic, over the sliding window session sample
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSyncCountDeltaAvg {
            get {
                return this.lossOfSyncCountDeltaAvg;
            }

        }

        /// <summary>
        /// Loss of sync count delta Max
        /// The maximum value of lossOfSyncCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSyncCountDeltaMax {
            get {
                return this.lossOfSyncCountDeltaMax;
            }

        }

        /// <summary>
        /// Loss of sync count delta Min
        /// The minimum value of lossOfSyncCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string LossOfSyncCountDeltaMin {
            get {
                return this.lossOfSyncCountDeltaMin;
            }

        }

        /// <summary>
        /// NOS count
        /// Once-per-second update count (accumulated during each second) - num_nos.
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string NOSCount {
            get {
                return this.nOSCount;
            }

        }

        /// <summary>
        /// NOS delta count
        /// A change in value between the now and last collection times. nOSCount(delta)= nOSCount(now) - nOSCount(last)
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string NOSCountDelta {
            get {
                return this.nOSCountDelta;
            }

        }

        /// <summary>
        /// NOS delta Avg
        /// The average change of this statistic, over the sliding window session sample
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string NOSCountDeltaAvg {
            get {
                return this.nOSCountDeltaAvg;
            }

        }

        /// <summary>
        /// NOS delta Max
        /// The maximum value of nOSCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string NOSCountDeltaMax {
            get {
                return this.nOSCountDeltaMax;
            }

        }

        /// <summary>
        /// NOS delta Min
        /// The minimum value of nOSCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string NOSCountDeltaMin {
            get {
                return this.nOSCountDeltaMin;
            }

        }

        /// <summary>
        /// Access Control List
        /// </summary>
        public string Sacl {
            get {
                return this.sacl;
            }

        }

        /// <summary>
        /// Seconds Since Last Clear
        /// Once-per-second update count (accumulated during each second) - seconds since last statistics collection. The counters may otherwise be artificially high during the early seconds after the card is powered up, between the "Time last power cycled" and "Time last statistic reset".
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SecondsSinceLastReset {
            get {
                return this.secondsSinceLastReset;
            }

        }

        /// <summary>
        /// Secs Since Last Clear delta count
        /// A change in value between the now and last collection times. secondsSinceLastReset(delta)= secondsSinceLastReset(now) - secondsSinceLastReset(last)
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SecondsSinceLastResetDelta {
            get {
                return this.secondsSinceLastResetDelta;
            }

        }

        /// <summary>
        /// Secs Since Last Clear delta Avg
        /// The average change of this statistic, over the sliding window session sample
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SecondsSinceLastResetDeltaAvg {
            get {
                return this.secondsSinceLastResetDeltaAvg;
            }

        }

        /// <summary>
        /// Secs Since Last Clear delta Max
        /// The maximum value of secondsSinceLastReset(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SecondsSinceLastResetDeltaMax {
            get {
                return this.secondsSinceLastResetDeltaMax;
            }

        }

        /// <summary>
        /// Secs Since Last Clear delta Min
        /// The minimum value of secondsSinceLastReset(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SecondsSinceLastResetDeltaMin {
            get {
                return this.secondsSinceLastResetDeltaMin;
            }

        }

        /// <summary>
        /// Protocol Error count
        /// Once-per-second update count (accumulated during each second) - seq_proto_err_counter.
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SeqProtocolErrCount {
            get {
                return this.seqProtocolErrCount;
            }

        }

        /// <summary>
        /// Protocol Error delta count
        /// A change in value between the now and last collection times. seqProtocolErrCount(delta)= seqProtocolErrCount(now) - seqProtocolErrCount(last)
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SeqProtocolErrCountDelta {
            get {
                return this.seqProtocolErrCountDelta;
            }

        }

        /// <summary>
        /// Protocol Error delta Avg
        /// The average change of this statistic, over the sliding window session sample
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SeqProtocolErrCountDeltaAvg {
            get {
                return this.seqProtocolErrCountDeltaAvg;
            }

        }

        /// <summary>
        /// Protocol Error delta Max
        /// The maximum value of seqProtocolErrCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SeqProtocolErrCountDeltaMax {
            get {
                return this.seqProtocolErrCountDeltaMax;
            }

        }

        /// <summary>
        /// Protocol Error delta Min
        /// The minimum value of seqProtocolErrCount(delta) over the sliding window (if no session configured, then samples stored over the last 24 hours).
        /// Range:
        /// 0-18446744073709551615
        /// </summary>
        public string SeqProtocolErrCountDeltaMin {
            get {
                return this.seqProtocolErrCountDeltaMin;
            }

        }

        /// <summary>
        /// Suspect
        /// This is the calculated value that the server thinks should be set. Some values might not be acceptable to the endpoint and this might be reflected in a fault raised on the object as well.
        /// Range:
        /// false, no, true, yes
        /// </summary>
        public string Suspect {
            get {
                return this.suspect;
            }

        }

        /// <summary>
        /// Thresholded
        /// Indicator that one or more statistical counters for the element has crossed a configured threshold value.  Knowing that a counter has crossed a threshold is useful in the absence of historical statistical data.
        /// Range:
        /// 0-4294967295
        /// </summary>
        public string Thresholded {
            get {
                return this.thresholded;
            }

        }

        /// <summary>
        /// Collection Time
        /// The timestamp when the statistics counters were last collected for this managed object.
        /// Range:
        /// 0-4294967295
        /// </summary>
        public string TimeCollected {
            get {
                return this.timeCollected;
            }

        }

        /// <summary>
        /// Update
        /// Number of times (last 1 second) the transition was hit from low to high, and is accumulative across the interval every 1 second. This resets after each reporting interval.
        /// Range:
        /// 0-4294967295
        /// </summary>
        public uint Update {
            get {
                return this.update;
            }

        }

        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Defaults) {
            WriteXml(w, "adaptorFcIfEventStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.Defaults) {
            // When only dirty objects are requested, a clean object writes nothing at all, not
            // even an empty element.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for WriteXmlOption.Defaults. Any other option that
            // gets past the dirty check emits an element with no attributes, holding only its
            // children.
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                // The uint fields go through XmlConvert so they round-trip with the
                // XmlConvert.ToUInt32 calls in LoadFromXml.
                w.WriteAttributeString("intervals", XmlConvert.ToString(this.intervals));
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("invalidCRCCount", this.invalidCRCCount);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("invalidCRCCountDelta", this.invalidCRCCountDelta);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("invalidCRCCountDeltaAvg", this.invalidCRCCountDeltaAvg);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("invalidCRCCountDeltaMax", this.invalidCRCCountDeltaMax);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("invalidCRCCountDeltaMin", this.invalidCRCCountDeltaMin);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("linkFailureCount", this.linkFailureCount);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("linkFailureCountDelta", this.linkFailureCountDelta);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("linkFailureCountDeltaAvg", this.linkFailureCountDeltaAvg);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("linkFailureCountDeltaMax", this.linkFailureCountDeltaMax);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("linkFailureCountDeltaMin", this.linkFailureCountDeltaMin);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lipCount", this.lipCount);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lipCountDelta", this.lipCountDelta);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lipCountDeltaAvg", this.lipCountDeltaAvg);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lipCountDeltaMax", this.lipCountDeltaMax);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lipCountDeltaMin", this.lipCountDeltaMin);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSignalCount", this.lossOfSignalCount);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSignalCountDelta", this.lossOfSignalCountDelta);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSignalCountDeltaAvg", this.lossOfSignalCountDeltaAvg);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSignalCountDeltaMax", this.lossOfSignalCountDeltaMax);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSignalCountDeltaMin", this.lossOfSignalCountDeltaMin);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSyncCount", this.lossOfSyncCount);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSyncCountDelta", this.lossOfSyncCountDelta);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSyncCountDeltaAvg", this.lossOfSyncCountDeltaAvg);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSyncCountDeltaMax", this.lossOfSyncCountDeltaMax);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("lossOfSyncCountDeltaMin", this.lossOfSyncCountDeltaMin);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("nOSCount", this.nOSCount);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("nOSCountDelta", this.nOSCountDelta);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("nOSCountDeltaAvg", this.nOSCountDeltaAvg);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("nOSCountDeltaMax", this.nOSCountDeltaMax);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("nOSCountDeltaMin", this.nOSCountDeltaMin);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("secondsSinceLastReset", this.secondsSinceLastReset);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("secondsSinceLastResetDelta", this.secondsSinceLastResetDelta);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("secondsSinceLastResetDeltaAvg", this.secondsSinceLastResetDeltaAvg);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("secondsSinceLastResetDeltaMax", this.secondsSinceLastResetDeltaMax);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("secondsSinceLastResetDeltaMin", this.secondsSinceLastResetDeltaMin);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("seqProtocolErrCount", this.seqProtocolErrCount);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("seqProtocolErrCountDelta", this.seqProtocolErrCountDelta);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("seqProtocolErrCountDeltaAvg", this.seqProtocolErrCountDeltaAvg);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("seqProtocolErrCountDeltaMax", this.seqProtocolErrCountDeltaMax);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("seqProtocolErrCountDeltaMin", this.seqProtocolErrCountDeltaMin);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("suspect", this.suspect);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("thresholded", this.thresholded);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            if ((option == WriteXmlOption.Defaults)) {
                w.WriteAttributeString("update", XmlConvert.ToString(this.update));
            }
            // Children are written after all attributes, because an attribute cannot follow child
            // content inside an element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // IsEmptyElement must be read before MoveToNextAttribute. Once the reader sits on an
            // attribute, the property describes that attribute node and returns false, so the
            // child loop below would run on a self-closing element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading. Attributes may arrive in any order.
            while (r.MoveToNextAttribute()) {
                // Only the two uint fields ("intervals" and "update") can throw here.
                // XmlConvert.ToUInt32 rejects text that is not a number and values above
                // 4294967295.
                try {
                    String localName6 = r.Name;
                    switch (localName6) {
                        case ("childAction"):
                        this.childAction = r.Value;
                        break;
                        case ("dn"):
                        this.dn = r.Value;
                        break;
                        case ("intervals"):
                        // Parsed as uint because the meta declares typeof(uint). A value such as
                        // "NA" or "-1" throws and lands in the catch below, and the field keeps
                        // its previous value.
                        this.intervals = XmlConvert.ToUInt32(r.Value);
                        break;
                        case ("invalidCRCCount"):
                        // All the counter fields are kept as strings, not numbers. Their range
                        // reaches 18446744073709551615, and the meta also allows the prefix value
                        // "NA", which no unsigned integer type can hold.
                        this.invalidCRCCount = r.Value;
                        break;
                        case ("invalidCRCCountDelta"):
                        this.invalidCRCCountDelta = r.Value;
                        break;
                        case ("invalidCRCCountDeltaAvg"):
                        this.invalidCRCCountDeltaAvg = r.Value;
                        break;
                        case ("invalidCRCCountDeltaMax"):
                        this.invalidCRCCountDeltaMax = r.Value;
                        break;
                        case ("invalidCRCCountDeltaMin"):
                        this.invalidCRCCountDeltaMin = r.Value;
                        break;
                        case ("linkFailureCount"):
                        this.linkFailureCount = r.Value;
                        break;
                        case ("linkFailureCountDelta"):
                        this.linkFailureCountDelta = r.Value;
                        break;
                        case ("linkFailureCountDeltaAvg"):
                        this.linkFailureCountDeltaAvg = r.Value;
                        break;
                        case ("linkFailureCountDeltaMax"):
                        this.linkFailureCountDeltaMax = r.Value;
                        break;
                        case ("linkFailureCountDeltaMin"):
                        this.linkFailureCountDeltaMin = r.Value;
                        break;
                        case ("lipCount"):
                        this.lipCount = r.Value;
                        break;
                        case ("lipCountDelta"):
                        this.lipCountDelta = r.Value;
                        break;
                        case ("lipCountDeltaAvg"):
                        this.lipCountDeltaAvg = r.Value;
                        break;
                        case ("lipCountDeltaMax"):
                        this.lipCountDeltaMax = r.Value;
                        break;
                        case ("lipCountDeltaMin"):
                        this.lipCountDeltaMin = r.Value;
                        break;
                        case ("lossOfSignalCount"):
                        this.lossOfSignalCount = r.Value;
                        break;
                        case ("lossOfSignalCountDelta"):
                        this.lossOfSignalCountDelta = r.Value;
                        break;
                        case ("lossOfSignalCountDeltaAvg"):
                        this.lossOfSignalCountDeltaAvg = r.Value;
                        break;
                        case ("lossOfSignalCountDeltaMax"):
                        this.lossOfSignalCountDeltaMax = r.Value;
                        break;
                        case ("lossOfSignalCountDeltaMin"):
                        this.lossOfSignalCountDeltaMin = r.Value;
                        break;
                        case ("lossOfSyncCount"):
                        this.lossOfSyncCount = r.Value;
                        break;
                        case ("lossOfSyncCountDelta"):
                        this.lossOfSyncCountDelta = r.Value;
                        break;
                        case ("lossOfSyncCountDeltaAvg"):
                        this.lossOfSyncCountDeltaAvg = r.Value;
                        break;
                        case ("lossOfSyncCountDeltaMax"):
                        this.lossOfSyncCountDeltaMax = r.Value;
                        break;
                        case ("lossOfSyncCountDeltaMin"):
                        this.lossOfSyncCountDeltaMin = r.Value;
                        break;
                        case ("nOSCount"):
                        this.nOSCount = r.Value;
                        break;
                        case ("nOSCountDelta"):
                        this.nOSCountDelta = r.Value;
                        break;
                        case ("nOSCountDeltaAvg"):
                        this.nOSCountDeltaAvg = r.Value;
                        break;
                        case ("nOSCountDeltaMax"):
                        this.nOSCountDeltaMax = r.Value;
                        break;
                        case ("nOSCountDeltaMin"):
                        this.nOSCountDeltaMin = r.Value;
                        break;
                        case ("rn"):
                        this.rn = r.Value;
                        break;
                        case ("sacl"):
                        this.sacl = r.Value;
                        break;
                        case ("secondsSinceLastReset"):
                        this.secondsSinceLastReset = r.Value;
                        break;
                        case ("secondsSinceLastResetDelta"):
                        this.secondsSinceLastResetDelta = r.Value;
                        break;
                        case ("secondsSinceLastResetDeltaAvg"):
                        this.secondsSinceLastResetDeltaAvg = r.Value;
                        break;
                        case ("secondsSinceLastResetDeltaMax"):
                        this.secondsSinceLastResetDeltaMax = r.Value;
                        break;
                        case ("secondsSinceLastResetDeltaMin"):
                        this.secondsSinceLastResetDeltaMin = r.Value;
                        break;
                        case ("seqProtocolErrCount"):
                        this.seqProtocolErrCount = r.Value;
                        break;
                        case ("seqProtocolErrCountDelta"):
                        this.seqProtocolErrCountDelta = r.Value;
                        break;
                        case ("seqProtocolErrCountDeltaAvg"):
                        this.seqProtocolErrCountDeltaAvg = r.Value;
                        break;
                        case ("seqProtocolErrCountDeltaMax"):
                        this.seqProtocolErrCountDeltaMax = r.Value;
                        break;
                        case ("seqProtocolErrCountDeltaMin"):
                        this.seqProtocolErrCountDeltaMin = r.Value;
                        break;
                        case ("status"):
                        this.status = r.Value;
                        break;
                        case ("suspect"):
                        this.suspect = r.Value;
                        break;
                        case ("thresholded"):
                        this.thresholded = r.Value;
                        break;
                        case ("timeCollected"):
                        this.timeCollected = r.Value;
                        break;
                        case ("update"):
                        // Parsed the same way as "intervals". A failure leaves update unchanged
                        // and stores the raw text as an extra property.
                        this.update = XmlConvert.ToUInt32(r.Value);
                        break;
                        // Attributes this class does not model are kept rather than dropped. The
                        // key is the attribute name with its first letter upper-cased, so "fooBar"
                        // is stored as "FooBar".
                        default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // A value that failed to parse is kept under the same first-letter-upper-cased
                    // key as an unknown attribute. The typed field is not touched.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children. Reading further would consume nodes that
            // belong to the parent.
            if (isEmpty) {
                return;
            }
            // Child elements are read until this element's end tag. Each child's own LoadFromXml
            // consumes that child's content, so the first EndElement seen here closes this object.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element)) {
                    // The child type is chosen from the element name. The child shares this
                    // object's handle and is added to the list before it is loaded.
                    UcsBase x = ClassFactory.CreateObject(r.Name);
                    this.child.Add(x);
                    x.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the same fixed relative name passed to the class meta, so each parent holds at
        /// most one of these objects.
        /// </summary>
        public static string MakeRn() {
            return "fc-if-event-stats";
        }
    }
}
