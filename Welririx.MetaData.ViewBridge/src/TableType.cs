/*
 * Kinds of table the metadata can describe, numbered 0 to 19: plain tables and views, code and
 * link tables, several asset kinds and other specialised types.
 */
namespace Welririx.MetaData.ViewBridge
{
    public enum TableType
    {
        Table = 0,
        View = 1,
        CodeTable = 2,
        LinkTable = 3,
        SimpleAsset = 4,
        EquipmentAsset = 5,
        MainlineAsset = 6,
        SegmentAsset = 7,
        CompoundAsset = 8,
        LinearAsset = 9,
        AttachementLinkTable = 10,
        TransactionCore = 11,
        Resource = 12,
        AssetType = 13,
        AssetDefinition = 14,
        AssetInstance = 15,
        MeasuredLocationType = 16,
        LinearLinkType = 17,
        PointLinkType = 18,
        LotHistory = 19
    }
}
