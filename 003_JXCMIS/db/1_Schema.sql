-- Tables and views of the 003_JXCMIS database, plain T-SQL as SQL Server runs it (the stand-in in stubs/SqlServer runs it too).
CREATE TABLE I_Operator (
  fcOperator nvarchar(20),
  fcPassWord nvarchar(20)
)
GO
CREATE TABLE S_MenuItem (
  fcNodeId nvarchar(20) PRIMARY KEY,
  fcMenuCaption nvarchar(50) UNIQUE,
  fcMenuCaptionEn nvarchar(50),
  fiLevel int,
  fbVisible bit,
  fcLoadFormName nvarchar(200)
)
GO
CREATE TABLE S_ReceiptSetup (
  fcClass nvarchar(4000),
  fcFirstChar nvarchar(4000),
  fcReceiptNo nvarchar(4000),
  fcReceiptName nvarchar(4000),
  fcReceiptTitle nvarchar(4000),
  fcReceiptTitle2 nvarchar(4000),
  fcFileNo nvarchar(4000),
  fcReceiptSize nvarchar(4000),
  fcFontSize nvarchar(4000),
  fcTopTitle nvarchar(4000),
  fcTopColWidth nvarchar(4000),
  fcHeaderTitle nvarchar(4000),
  fcHeaderColWidth nvarchar(4000),
  fcCaptionTitle1 nvarchar(4000),
  fcCaptionTitle2 nvarchar(4000),
  fcDetailTitle nvarchar(4000),
  fcDetailColSumNo nvarchar(4000),
  fcFooterTitle nvarchar(4000),
  fcFooterColWidth nvarchar(4000),
  fcBottomTitle nvarchar(4000),
  fcBottomColWidth nvarchar(4000),
  fcOtherTitle nvarchar(4000),
  fcOtherColWidth nvarchar(4000),
  fcKeyFieldName nvarchar(4000),
  fcMasterTable nvarchar(4000),
  fcMasterFields nvarchar(4000),
  fcDetailTable nvarchar(4000),
  fcDetailFields nvarchar(4000),
  fcMasterViewFields nvarchar(4000),
  fcDetailViewFields nvarchar(4000),
  fcFilterField nvarchar(4000),
  fcBrowseFilter nvarchar(4000),
  fcHideFiledsDetail nvarchar(4000),
  fcHideFiledsMaster nvarchar(4000),
  fcOtherKeyFieldName nvarchar(4000),
  fcOtherTable nvarchar(4000),
  fcOtherFields nvarchar(4000),
  fcMasterView nvarchar(4000),
  fcDetailView nvarchar(4000),
  fcViewKeyFieldName nvarchar(4000)
)
GO
CREATE TABLE S_ProcedureInf (
  id int IDENTITY(1,1),
  fcDesc nvarchar(100),
  fcName nvarchar(100),
  fcParameterList nvarchar(2000),
  fcConnectReceipt nvarchar(100),
  fcConnectNextQuery nvarchar(100),
  fcColSum nvarchar(100)
)
GO
CREATE TABLE S_DataDic (
  fcTable nvarchar(50),
  fcTableDesc nvarchar(50),
  fiOrder int,
  fcField nvarchar(50),
  fcFieldDesc nvarchar(50),
  fiLength int,
  fcType nvarchar(20)
)
GO
CREATE VIEW Sys_ViewDataDic AS
SELECT fcTable AS 表名, fcTableDesc AS 描述, fiOrder AS 字段顺序, fcField AS 字段名, fcFieldDesc AS 字段描述, fiLength AS 类型长度, fcType AS 数据类型 FROM S_DataDic
GO
CREATE TABLE I_Customer (
  fcCode nvarchar(20),
  fcName nvarchar(50),
  fcContact nvarchar(20),
  fcTel nvarchar(30),
  fcAddress nvarchar(100)
)
GO
CREATE TABLE I_Supplier (
  fcCode nvarchar(20),
  fcName nvarchar(50),
  fcContact nvarchar(20),
  fcTel nvarchar(30)
)
GO
CREATE TABLE I_ProductLevel (
  fcCode nvarchar(20),
  fcName nvarchar(50),
  fnGrade int
)
GO
CREATE TABLE I_Product (
  fcCode nvarchar(20),
  fcName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fcLevelCode nvarchar(20),
  fnPrice numeric(18,2)
)
GO
CREATE TABLE I_EnumType (
  fgEnumTypeID int,
  fcName nvarchar(50)
)
GO
CREATE TABLE I_Enum (
  fgEnumTypeID int,
  fcName nvarchar(50)
)
GO
CREATE TABLE I_Stock (
  fcProductCode nvarchar(20),
  fcStore nvarchar(20),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fcBatch nvarchar(20)
)
GO
CREATE TABLE R_InOutLib (
  fdDate datetime,
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fnInQty numeric(18,2),
  fnInPrice numeric(18,2),
  fnInSum numeric(18,2),
  fnOutQty numeric(18,2),
  fnOutPrice numeric(18,2),
  fnOutSum numeric(18,2)
)
GO
CREATE TABLE R_Sell (
  fcSellNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcContact nvarchar(20),
  fcCustomerCode nvarchar(20),
  fcCustomerName nvarchar(50),
  fcContactTel nvarchar(30),
  fcInvoiceType nvarchar(20),
  fcAddress nvarchar(100),
  fnTaxRate numeric(18,2),
  fcMemo nvarchar(200),
  fcSalesman nvarchar(20),
  fnSum numeric(18,2),
  FnTaxSum numeric(18,2),
  fnTotalSum numeric(18,2),
  fcDept nvarchar(20),
  fcManager nvarchar(20),
  fcPrepare nvarchar(20),
  fcCheck nvarchar(20)
)
GO
CREATE TABLE R_SellDetail (
  fcSellNo nvarchar(30),
  fcProductCode nvarchar(50),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(50),
  fcStore nvarchar(50),
  fcCol6 nvarchar(50),
  fcCol7 nvarchar(50),
  fcCol8 nvarchar(50),
  fcCol9 nvarchar(50),
  fcCol10 nvarchar(50),
  fcCol11 nvarchar(50),
  fcCol12 nvarchar(50),
  fcCol13 nvarchar(50),
  fcCol14 nvarchar(50),
  fcCol15 nvarchar(50),
  fcCol16 nvarchar(50),
  fcCol17 nvarchar(50),
  fcCol18 nvarchar(50),
  fcCol19 nvarchar(50),
  fcCol20 nvarchar(50),
  fcCol21 nvarchar(50),
  fcCol22 nvarchar(50),
  fcPriceNote nvarchar(50),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnTax numeric(18,2),
  fnSum numeric(18,2),
  fnTotal numeric(18,2),
  fcCol29 nvarchar(50),
  fcBatch nvarchar(50)
)
GO
CREATE TABLE R_SellPreengage (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_SellPreengageDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_SellOrder (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_SellOrderDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_SellBid (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_SellBidDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_SellReceive (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_SellReceiveDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_InLib (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_InLibDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_OutLib (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_OutLibDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200),
  fcCol9 nvarchar(50),
  fcCol10 nvarchar(50),
  fcCol11 nvarchar(50),
  fcCol12 nvarchar(50),
  fcCol13 nvarchar(50),
  fcCol14 nvarchar(50)
)
GO
CREATE TABLE R_InvoiceBill (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_InvoiceBillDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_Plan (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_PlanDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_Purchase (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_PurchaseDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_PurchaseBid (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_PurchaseBidDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_Application (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_ApplicationDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_IntoGoods (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_IntoGoodsDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_InLib (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_InLibDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_Inspect (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_InspectDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_Detect (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_DetectDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_bps_GoodsBatch (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_bps_GoodsBatchDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200),
  fcCol9 nvarchar(50),
  fcCol10 nvarchar(50),
  fcCol11 nvarchar(50),
  fcCol12 nvarchar(50),
  fcCol13 nvarchar(50),
  fcCol14 nvarchar(50),
  fcCol15 nvarchar(50),
  fcCol16 nvarchar(50),
  fcCol17 nvarchar(50),
  fcCol18 nvarchar(50),
  fcCol19 nvarchar(50),
  fcCol20 nvarchar(50),
  fcCol21 nvarchar(50),
  fcCol22 nvarchar(50),
  fcCol23 nvarchar(50),
  fcCol24 nvarchar(50),
  fcCol25 nvarchar(50),
  fcCol26 nvarchar(50),
  fcCol27 nvarchar(50),
  fcCol28 nvarchar(50),
  fcCol29 nvarchar(50),
  fcCol30 nvarchar(50),
  fcCol31 nvarchar(50),
  fcCol32 nvarchar(50),
  fcCol33 nvarchar(50),
  fcCol34 nvarchar(50),
  fcCol35 nvarchar(50),
  fcCol36 nvarchar(50),
  fcCol37 numeric(18,2),
  fcCol38 nvarchar(50),
  fcCol39 nvarchar(50),
  fcCol40 nvarchar(50),
  fcCol41 nvarchar(50),
  fcCol42 nvarchar(50),
  fcCol43 nvarchar(50),
  fcCol44 nvarchar(50),
  fcCol45 nvarchar(50),
  fcCol46 nvarchar(50),
  fcCol47 numeric(18,2),
  fcCol48 nvarchar(50),
  fcCol49 nvarchar(50),
  fcCol50 nvarchar(50),
  fcCol51 nvarchar(50)
)
GO
CREATE TABLE R_Qcs_AmmoParameters (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_AmmoParametersDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_AGroupCheck (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_AGroupCheckDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_BGroupCheck (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_BGroupCheckDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_CGroupCheck (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_CGroupCheckDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qbs_NormalTemCapability (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qbs_NormalTemCapabilityDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_TemperatureImpact (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_TemperatureImpactDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_SelectProcess (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_SelectProcessDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_MaterialCheck (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_MaterialCheckDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_Cover823Process (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_Cover823ProcessDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_ManufacturePlan (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_ManufacturePlanDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_DPACheck (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_DPACheckDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Qcs_InLib (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_Qcs_InLibDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Demo (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_DemoDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
CREATE TABLE R_Receipt (
  fcReceiptNo nvarchar(30),
  fdMakeDate datetime,
  fcOperator nvarchar(20),
  fcPartnerCode nvarchar(20),
  fcPartnerName nvarchar(50),
  fcMemo nvarchar(200),
  fcManager nvarchar(20)
)
GO
CREATE TABLE R_ReceiptDetail (
  fcReceiptNo nvarchar(30),
  fcProductCode nvarchar(20),
  fcProductName nvarchar(50),
  fcSpec nvarchar(50),
  fcUnit nvarchar(10),
  fnQty numeric(18,2),
  fnPrice numeric(18,2),
  fnSum numeric(18,2),
  fcMemo nvarchar(200)
)
GO
