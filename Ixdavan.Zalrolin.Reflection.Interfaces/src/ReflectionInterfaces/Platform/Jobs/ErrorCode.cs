/*
 * Result codes for reflection jobs, grouped into numeric ranges by area; many names are aliases
 * that share one value, so comparisons and switches treat them as the same code.
 */
namespace Ixdavan.Zalrolin.Reflection.ReflectionInterfaces.Platform.Jobs
{
    public enum ErrorCode
    {
        /// <summary>
        /// Members without explicit values count up from zero, so OK is 0, UncaughtException 1,
        /// HypervisorProxyIsNull 2, NullProductFault 3 and FailCalculateChildren 4.
        /// </summary>
        OK,
        Success = OK,
        UncaughtException,
        HypervisorProxyIsNull,
        NullProductFault,
        Null = NullProductFault,
        FailCalculateChildren,


        UnExpectedJobFault = 10,
        UnKnown = UnExpectedJobFault,
        EntityAlreadyExists = 30,
        MorTypeNotSupported = 70,
        InvalidMergeOnSelfReflection = 80,
        EntityUpdateFailed = InvalidMergeOnSelfReflection,


        RecordInDataContextNotFound = 90,
        FetchDataFailed = 91,
        FailedFetch = FetchDataFailed,
        FailUpdateContext = 92,
        /// <summary>
        /// Has value 80, like InvalidMergeOnSelfReflection and EntityUpdateFailed, so a switch
        /// cannot use these names as separate case labels.
        /// </summary>
        FailConvertToEntityFromReflectionObj = 80,

        FailAddEntity = 100,
        EntityAddFailed = FailAddEntity,
        FailRemoveEntity = 101,
        EntityDeleteFailed = FailRemoveEntity,

        BuildTreeFailed = 200,

        EnumerateFault = 300,
        /// <summary>
        /// Has value 300, the same as EnumerateFault.
        /// </summary>
        MissingHostRecord = 300,
        BadHostRecordType = 301,
        MissingHostConfig = 302,
        UnsupportedHostVersion = 303,

        MissingVm = 309,
        MissingVmConfig = 310,

        AssociatedEntitiesFailed = 400,
        LinkEntitiesFailed = AssociatedEntitiesFailed,
        AssociatedOperationFail = 401,
        EntityAssociationFailed = AssociatedOperationFail,
        FailBuildTree = 402,
        FailedBuildTree = FailBuildTree,
        BuildTreeException = FailBuildTree,
        FailBuildTreeWithNullRoot = 403,
        NullRoot = FailBuildTreeWithNullRoot,
        FailBuildTreeWithBadConvert = 404,
        ConvertError = FailBuildTreeWithBadConvert,
        ApplyException = 405,

        ResourcePoolRecordMissing = 500,
        /// <summary>
        /// Has value 500, the same as ResourcePoolRecordMissing, so ToString on 500 yields only one
        /// of these names.
        /// </summary>
        EntityCollectFail = 500,
        CollectionEntityFailed = EntityCollectFail,
        CollectEntityFailed = EntityCollectFail,
        EntityCollectNull = 501,
        NullInformationObject = EntityCollectNull,
        EntityCollectUnkownFault = 502,

        UnkownDatastoreParentType = 800,
        UnkownParentType = 900,
        /// <summary>
        /// Values are not listed in ascending order: 600 comes after 800 and 900.
        /// </summary>
        UnkownMorType = 600

    }
}
