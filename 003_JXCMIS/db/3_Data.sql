-- Seed rows of the 003_JXCMIS database, plain T-SQL as SQL Server runs it (the stand-in in stubs/SqlServer runs it too).
INSERT INTO I_Operator (fcOperator, fcPassWord) VALUES ('张三', '123')
GO
INSERT INTO I_Operator (fcOperator, fcPassWord) VALUES ('李四', '456')
GO
INSERT INTO I_Customer (fcCode, fcName, fcContact, fcTel, fcAddress) VALUES ('KH0001', '北京华远公司', '王明', '010-62345678', '北京市海淀区')
GO
INSERT INTO I_Customer (fcCode, fcName, fcContact, fcTel, fcAddress) VALUES ('KH0002', '上海宏达公司', '李红', '021-54321234', '上海市徐汇区')
GO
INSERT INTO I_Customer (fcCode, fcName, fcContact, fcTel, fcAddress) VALUES ('KH0003', '广州新星公司', '陈刚', '020-87654321', '广州市天河区')
GO
INSERT INTO I_Supplier (fcCode, fcName, fcContact, fcTel) VALUES ('GY0001', '天津电子元件厂', '赵强', '022-23456789')
GO
INSERT INTO I_Supplier (fcCode, fcName, fcContact, fcTel) VALUES ('GY0002', '南京材料公司', '孙丽', '025-84561234')
GO
INSERT INTO I_ProductLevel (fcCode, fcName, fnGrade) VALUES ('', '全部产品', 0)
GO
INSERT INTO I_ProductLevel (fcCode, fcName, fnGrade) VALUES ('01', '电阻', 1)
GO
INSERT INTO I_ProductLevel (fcCode, fcName, fnGrade) VALUES ('02', '电容', 1)
GO
INSERT INTO I_ProductLevel (fcCode, fcName, fnGrade) VALUES ('03', '材料', 1)
GO
INSERT INTO I_Product (fcCode, fcName, fcSpec, fcUnit, fcLevelCode, fnPrice) VALUES ('CP0001', '金属膜电阻', 'RJ-0.25W', '只', '01', 0.5)
GO
INSERT INTO I_Product (fcCode, fcName, fcSpec, fcUnit, fcLevelCode, fnPrice) VALUES ('CP0002', '线绕电阻', 'RX-1W', '只', '01', 1.2)
GO
INSERT INTO I_Product (fcCode, fcName, fcSpec, fcUnit, fcLevelCode, fnPrice) VALUES ('CP0003', '瓷介电容', 'CC1-63V', '只', '02', 0.8)
GO
INSERT INTO I_Product (fcCode, fcName, fcSpec, fcUnit, fcLevelCode, fnPrice) VALUES ('CP0004', '电解电容', 'CD11-25V', '只', '02', 1.5)
GO
INSERT INTO I_Product (fcCode, fcName, fcSpec, fcUnit, fcLevelCode, fnPrice) VALUES ('CL0001', '环氧树脂', 'E-44', '千克', '03', 25)
GO
INSERT INTO I_Stock (fcProductCode, fcStore, fnQty, fnPrice, fcBatch) VALUES ('CP0001', '一号库', 5000, 0.5, 'B2026001')
GO
INSERT INTO I_Stock (fcProductCode, fcStore, fnQty, fnPrice, fcBatch) VALUES ('CP0002', '一号库', 1200, 1.2, 'B2026002')
GO
INSERT INTO I_Stock (fcProductCode, fcStore, fnQty, fnPrice, fcBatch) VALUES ('CP0003', '二号库', 3000, 0.8, 'B2026003')
GO
INSERT INTO I_Stock (fcProductCode, fcStore, fnQty, fnPrice, fcBatch) VALUES ('CP0004', '二号库', 800, 1.5, 'B2026004')
GO
INSERT INTO I_Stock (fcProductCode, fcStore, fnQty, fnPrice, fcBatch) VALUES ('CL0001', '材料库', 200, 25, 'B2026005')
GO
INSERT INTO I_EnumType (fgEnumTypeID, fcName) VALUES (1, '收款类型')
GO
INSERT INTO I_EnumType (fgEnumTypeID, fcName) VALUES (2, '发票类型')
GO
INSERT INTO I_Enum (fgEnumTypeID, fcName) VALUES (1, '销售收款')
GO
INSERT INTO I_Enum (fgEnumTypeID, fcName) VALUES (1, '销售预收款')
GO
INSERT INTO I_Enum (fgEnumTypeID, fcName) VALUES (2, '增值税发票')
GO
INSERT INTO I_Enum (fgEnumTypeID, fcName) VALUES (2, '普通发票')
GO
INSERT INTO R_InOutLib (fdDate, fcReceiptNo, fcProductCode, fcProductName, fnInQty, fnInPrice, fnInSum, fnOutQty, fnOutPrice, fnOutSum) VALUES ('2026-11-02', 'RK2026110001', 'CP0001', '金属膜电阻', 6000, 0.5, 3000, 0, 0, 0)
GO
INSERT INTO R_InOutLib (fdDate, fcReceiptNo, fcProductCode, fcProductName, fnInQty, fnInPrice, fnInSum, fnOutQty, fnOutPrice, fnOutSum) VALUES ('2026-11-20', 'CK2026110001', 'CP0001', '金属膜电阻', 0, 0, 0, 1000, 0.6, 600)
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('0', '', 'N01', '业务单据', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('0', '', 'N02', '基础信息', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '', '')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'XS', 'N01001', '销售单', '销售单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '联系人：|<|客户代码：|<;;;10,1:2:3:4,11:7:13:17;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$联系电话：|<|发票类型：|<;增值税发票|地址：|<|$税率：|<;0.17;;;;;;03|备注：|<|业务员：|<;@Operator', '60,120,70,120,70,200', '序号|产品代码|产品名称|规格型号|单位|仓库|列6|列7|列8|列9|列10|列11|列12|列13|列14|列15|列16|列17|列18|列19|列20|列21|列22|客户价格|数量|单价|税额|金额|价税合计|列29|批号', '序号|产品代码|产品名称|规格型号|单位|仓库|列6|列7|列8|列9|列10|列11|列12|列13|列14|列15|列16|列17|列18|列19|列20|列21|列22|客户价格|数量|单价|税额|金额|价税合计|列29|批号', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:25;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<;;;10,0,25;up_ljs_CustomerPrice|>;;;;;;;03;c27=c24*c25,c26=c27*0.17,c28=c27+c26;T|>;;;;;;;03;c27=c24*c25,c26=c27*0.17,c28=c27+c26|>;;T;;;;;;;T|>;;T;;;;;;;T|>;;T;;;;;;;T|<|<;;;10,0,30;up_ljs_ProductBatch', '', '部门：|<|复核：|<;;;;;T|经办：|<;;;;;T|$财务：|<;;;;;T|出纳：|<;;;;;T|仓库：|<;;;;;T', '60,190,60,190,60,190', '签收：|<;;;;;T|主管审核：|<;;T|备货：|<|核对人：|<;;T', '50,140,70,120,50,120,60,120', '金额：|>;;T|税额：|>;;T|大写金额：|<;;T;;;T|价税合计：|>;;T', '60,100,60,100,70,240,70,100', 'fcSellNo', 'R_Sell', 'fcSellNo,fdMakeDate,fcOperator,fcContact,fcCustomerCode,fcCustomerName,fcContactTel,fcInvoiceType,fcAddress,fnTaxRate,fcMemo,fcSalesman,fnSum,FnTaxSum,fnTotalSum,fcDept,fcManager,fcPrepare,fcCheck', 'R_SellDetail', 'fcSellNo,fcProductCode,fcProductName,fcSpec,fcUnit,fcStore,fcCol6,fcCol7,fcCol8,fcCol9,fcCol10,fcCol11,fcCol12,fcCol13,fcCol14,fcCol15,fcCol16,fcCol17,fcCol18,fcCol19,fcCol20,fcCol21,fcCol22,fcPriceNote,fnQty,fnPrice,fnTax,fnSum,fnTotal,fcCol29,fcBatch', 'SELECT fdMakeDate 制单日期, fcOperator 制单人, fcCustomerName 客户名称, fnTotalSum 价税合计, fcSellNo 销售单号, fcMemo 备注 FROM R_Sell WHERE fcSellNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额, fnTotal 价税合计 FROM R_SellDetail WHERE fcSellNo=''@ReceiptNo''', '销售单号;fcSellNo;C|制单日期;fdMakeDate;D|客户名称;fcCustomerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Sell', 'R_SellDetail', 'fcSellNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'YY', 'N01002', '销售预约单', '销售预约单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '客户代码：|<;;;10,1,9;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_SellPreengage', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_SellPreengageDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 客户, fcReceiptNo 单据号, fcMemo 备注 FROM R_SellPreengage WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_SellPreengageDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|客户名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_SellPreengage', 'R_SellPreengageDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'YX', 'N01003', '销售意向单', '销售意向单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '客户代码：|<;;;10,1,9;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_SellOrder', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_SellOrderDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 客户, fcReceiptNo 单据号, fcMemo 备注 FROM R_SellOrder WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_SellOrderDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|客户名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_SellOrder', 'R_SellOrderDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'BJ', 'N01004', '销售报价单', '销售报价单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '客户代码：|<;;;10,1,9;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_SellBid', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_SellBidDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 客户, fcReceiptNo 单据号, fcMemo 备注 FROM R_SellBid WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_SellBidDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|客户名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_SellBid', 'R_SellBidDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'SK', 'N01005', '销售收款单', '销售收款单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '客户代码：|<;;;10,1,9;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$收款类型：|<;@Type|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_SellReceive', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_SellReceiveDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 客户, fcReceiptNo 单据号, fcMemo 备注 FROM R_SellReceive WHERE fcReceiptNo LIKE ''@ReceiptNo%''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_SellReceiveDetail WHERE fcReceiptNo LIKE ''@ReceiptNo%''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|客户名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_SellReceive', 'R_SellReceiveDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'RK', 'N01006', '入库单', '入库单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_InLib', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_InLibDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_InLib WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_InLibDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_InLib', 'R_InLibDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'CK', 'N01007', '出库单', '出库单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '客户代码：|<;;;10,1,9;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|数量|单价|金额|单位|备注|列9|仓库|列11|列12|列13|库存单价', '序号|产品代码|产品名称|规格型号|数量|单价|金额|单位|备注|列9|仓库|列11|列12|列13|库存单价', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:7:5;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|>;;;;;;;03;c6=c4*c5;T|>;;;;;;;03;c6=c4*c5|>;;T;;;;;;;T|^;;T|<|<|<|<|<|<|>;;;11', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_OutLib', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_OutLibDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fnQty,fnPrice,fnSum,fcUnit,fcMemo,fcCol9,fcCol10,fcCol11,fcCol12,fcCol13,fcCol14', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 客户, fcReceiptNo 单据号, fcMemo 备注 FROM R_OutLib WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_OutLibDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|客户名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_OutLib', 'R_OutLibDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'FP', 'N01008', '销售发票清单', '销售发票清单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '客户代码：|<;;;10,1,9;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_InvoiceBill', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_InvoiceBillDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 客户, fcReceiptNo 单据号, fcMemo 备注 FROM R_InvoiceBill WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_InvoiceBillDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|客户名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_InvoiceBill', 'R_InvoiceBillDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'CJ', 'N01009', '采购计划', '采购计划', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_Plan', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_PlanDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_Plan WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_PlanDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_Plan', 'R_bps_PlanDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'CD', 'N01010', '采购订单', '采购订单', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_Purchase', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_PurchaseDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_Purchase WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_PurchaseDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_Purchase', 'R_bps_PurchaseDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'XJ', 'N01011', '采购询价', '采购询价', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_PurchaseBid', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_PurchaseBidDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_PurchaseBid WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_PurchaseBidDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_PurchaseBid', 'R_bps_PurchaseBidDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'SQ', 'N01012', '采购申请', '采购申请', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品库ID, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_Application', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_ApplicationDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_Application WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_ApplicationDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_Application', 'R_bps_ApplicationDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'DH', 'N01013', '采购到货', '采购到货', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_IntoGoods', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_IntoGoodsDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_IntoGoods WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_IntoGoodsDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_IntoGoods', 'R_bps_IntoGoodsDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'CR', 'N01014', '材料入库', '材料入库', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_InLib', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_InLibDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_InLib WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_InLibDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_InLib', 'R_bps_InLibDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'JC', 'N01015', '产品检查', '产品检查', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_Inspect', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_InspectDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_Inspect WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_InspectDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_Inspect', 'R_bps_InspectDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'JP', 'N01016', '军品检测', '军品检测', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_Detect', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_DetectDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_Detect WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_DetectDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_Detect', 'R_bps_DetectDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'PF', 'N01017', '采购到货分批', '采购到货分批', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注|列9|列10|列11|列12|列13|列14|列15|列16|列17|列18|列19|列20|列21|列22|列23|列24|列25|列26|列27|列28|列29|列30|列31|列32|列33|列34|列35|列36|到货数量|列38|列39|列40|列41|列42|列43|列44|列45|批号|分批数量|原始批号|列49|报检号|送检/其他', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注|列9|列10|列11|列12|列13|列14|列15|列16|列17|列18|列19|列20|列21|列22|列23|列24|列25|列26|列27|列28|列29|列30|列31|列32|列33|列34|列35|列36|到货数量|列38|列39|列40|列41|列42|列43|列44|列45|批号|分批数量|原始批号|列49|报检号|送检/其他', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|<|>;;;;;;;03;;T|<|<|<|<|<|<|<|<|<|>;;;;;;;03;;T|<|<|<|<;送检', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_bps_GoodsBatch', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_bps_GoodsBatchDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo,fcCol9,fcCol10,fcCol11,fcCol12,fcCol13,fcCol14,fcCol15,fcCol16,fcCol17,fcCol18,fcCol19,fcCol20,fcCol21,fcCol22,fcCol23,fcCol24,fcCol25,fcCol26,fcCol27,fcCol28,fcCol29,fcCol30,fcCol31,fcCol32,fcCol33,fcCol34,fcCol35,fcCol36,fcCol37,fcCol38,fcCol39,fcCol40,fcCol41,fcCol42,fcCol43,fcCol44,fcCol45,fcCol46,fcCol47,fcCol48,fcCol49,fcCol50,fcCol51', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_bps_GoodsBatch WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_bps_GoodsBatchDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_bps_GoodsBatch', 'R_bps_GoodsBatchDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QA', 'N01018', '军品参数测试', '军品参数测试', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_AmmoParameters', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_AmmoParametersDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_AmmoParameters WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_AmmoParametersDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_AmmoParameters', 'R_Qcs_AmmoParametersDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QB', 'N01019', 'A组检验', 'A组检验', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_AGroupCheck', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_AGroupCheckDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_AGroupCheck WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_AGroupCheckDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_AGroupCheck', 'R_Qcs_AGroupCheckDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QC', 'N01020', 'B组检验', 'B组检验', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_BGroupCheck', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_BGroupCheckDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_BGroupCheck WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_BGroupCheckDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_BGroupCheck', 'R_Qcs_BGroupCheckDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QD', 'N01021', 'C组检验', 'C组检验', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_CGroupCheck', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_CGroupCheckDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_CGroupCheck WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_CGroupCheckDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_CGroupCheck', 'R_Qcs_CGroupCheckDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QE', 'N01022', '常温性能认定', '常温性能认定', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qbs_NormalTemCapability', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qbs_NormalTemCapabilityDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qbs_NormalTemCapability WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qbs_NormalTemCapabilityDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qbs_NormalTemCapability', 'R_Qbs_NormalTemCapabilityDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QF', 'N01023', '温度冲击工序', '温度冲击工序', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_TemperatureImpact', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_TemperatureImpactDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_TemperatureImpact WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_TemperatureImpactDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_TemperatureImpact', 'R_Qcs_TemperatureImpactDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QG', 'N01024', '筛选工序', '筛选工序', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_SelectProcess', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_SelectProcessDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_SelectProcess WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_SelectProcessDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_SelectProcess', 'R_Qcs_SelectProcessDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QH', 'N01025', '材料认定', '材料认定', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_MaterialCheck', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_MaterialCheckDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_MaterialCheck WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_MaterialCheckDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_MaterialCheck', 'R_Qcs_MaterialCheckDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QI', 'N01026', '涂823工序', '涂823工序', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_Cover823Process', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_Cover823ProcessDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_Cover823Process WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_Cover823ProcessDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_Cover823Process', 'R_Qcs_Cover823ProcessDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QJ', 'N01027', '生产计划', '生产计划', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_ManufacturePlan', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_ManufacturePlanDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_ManufacturePlan WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_ManufacturePlanDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_ManufacturePlan', 'R_Qcs_ManufacturePlanDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QK', 'N01028', 'DPA认定', 'DPA认定', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_DPACheck', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_DPACheckDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_DPACheck WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_DPACheckDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_DPACheck', 'R_Qcs_DPACheckDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'QL', 'N01029', '成品入库', '成品入库', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '供应商代码：|<;;;10,1,9;SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier;;;1|供应商名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Qcs_InLib', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_Qcs_InLibDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 供应商, fcReceiptNo 单据号, fcMemo 备注 FROM R_Qcs_InLib WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_Qcs_InLibDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|供应商名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Qcs_InLib', 'R_Qcs_InLibDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'SL', 'N01030', '单据示例开发', '单据示例开发', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '客户代码：|<;;;10,1,9;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Demo', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_DemoDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 客户, fcReceiptNo 单据号, fcMemo 备注 FROM R_Demo WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_DemoDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|客户名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Demo', 'R_DemoDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'DJ', 'N01031', '单据名称', '单据名称', '', '', '760,200', '9', '单据号：|<;@ReceiptNo;T;;;;;1|日期：|<;@SysDate;;1;;;;12|制单人：|<;@Operator;T', '60,140,50,110,60,100', '客户代码：|<;;;10,1,9;SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer;;;1|客户名称：|<;;T|$备注：|<|审核：|<;;T', '90,160,90,240', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '序号|产品代码|产品名称|规格型号|单位|数量|单价|金额|备注', '^;;T;;;T|<;;;10,0:1:2:3:4,1:2:3:4:6;SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价 FROM I_Product|<;;T|<;;T|^;;T|>;;;;;;;03;c7=c5*c6;T|>;;;;;;;03;c7=c5*c6|>;;T;;;;;;;T|<', '', '', '', '', '', '', '', 'fcReceiptNo', 'R_Receipt', 'fcReceiptNo,fdMakeDate,fcOperator,fcPartnerCode,fcPartnerName,fcMemo,fcManager', 'R_ReceiptDetail', 'fcReceiptNo,fcProductCode,fcProductName,fcSpec,fcUnit,fnQty,fnPrice,fnSum,fcMemo', 'SELECT fdMakeDate 日期, fcOperator 制单人, fcPartnerName 客户, fcReceiptNo 单据号, fcMemo 备注 FROM R_Receipt WHERE fcReceiptNo=''@ReceiptNo''', 'SELECT fcProductCode 产品代码, fcProductName 产品名称, fcSpec 规格型号, fcUnit 单位, fnQty 数量, fnPrice 单价, fnSum 金额 FROM R_ReceiptDetail WHERE fcReceiptNo=''@ReceiptNo''', '单据号;fcReceiptNo;C|日期;fdMakeDate;D|客户名称;fcPartnerName;C|制单人;fcOperator;C', '', '', '', '', '', '', 'R_Receipt', 'R_ReceiptDetail', 'fcReceiptNo')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'KH', 'N02001', '客户信息', '客户信息', '', '', '', '', '客户代码：|<;;T|$客户名称：|<|$联系人：|<|$电话：|<|$地址：|<', '80,420', '', '', '', '', '', '', '', '', '', '', '', '', 'fcCode', 'I_Customer', 'fcCode,fcName,fcContact,fcTel,fcAddress', '', '', 'SELECT fcCode 客户代码, fcName 客户名称, fcContact 联系人, fcTel 电话, fcAddress 地址 FROM I_Customer', '', '客户代码;fcCode;C', '', '', '', '', '', '', '', '', '')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'GY', 'N02002', '供应商信息', '供应商信息', '', '', '', '', '供应商代码：|<;;T|供应商名称：|<|$联系人：|<|电话：|<', '80,140,80,200', '', '', '', '', '', '', '', '', '', '', '', '', 'fcCode', 'I_Supplier', 'fcCode,fcName,fcContact,fcTel', '', '', 'SELECT fcCode 供应商代码, fcName 供应商名称, fcContact 联系人, fcTel 电话 FROM I_Supplier', '', '供应商代码;fcCode;C', '', '', '', '', '', '', '', '', '')
GO
INSERT INTO S_ReceiptSetup (fcClass, fcFirstChar, fcReceiptNo, fcReceiptName, fcReceiptTitle, fcReceiptTitle2, fcFileNo, fcReceiptSize, fcFontSize, fcTopTitle, fcTopColWidth, fcHeaderTitle, fcHeaderColWidth, fcCaptionTitle1, fcCaptionTitle2, fcDetailTitle, fcDetailColSumNo, fcFooterTitle, fcFooterColWidth, fcBottomTitle, fcBottomColWidth, fcOtherTitle, fcOtherColWidth, fcKeyFieldName, fcMasterTable, fcMasterFields, fcDetailTable, fcDetailFields, fcMasterViewFields, fcDetailViewFields, fcFilterField, fcBrowseFilter, fcHideFiledsDetail, fcHideFiledsMaster, fcOtherKeyFieldName, fcOtherTable, fcOtherFields, fcMasterView, fcDetailView, fcViewKeyFieldName) VALUES ('1', 'CP', 'N02003', '产品信息', '产品信息', '', '', '', '', '产品代码：|<;;T|产品名称：|<|$规格型号：|<|单位：|<|$类别代码：|<;;;10,0,9;SELECT fcCode 类别代码, fcName 类别名称 FROM I_ProductLevel WHERE fnGrade = 1|单价：|<', '80,140,80,200', '', '', '', '', '', '', '', '', '', '', '', '', 'fcCode', 'I_Product', 'fcCode,fcName,fcSpec,fcUnit,fcLevelCode,fnPrice', '', '', 'SELECT fcCode 产品代码, fcName 产品名称, fcSpec 规格型号, fcUnit 单位, fnPrice 单价, fcCode 代码, fcLevelCode 类别代码 FROM I_Product', 'SELECT fcStore 仓库, fcBatch 批号, fnQty 库存数量, fnPrice 单价 FROM I_Stock WHERE fcProductCode=''@ReceiptNo''', '产品代码;fcCode;C', '', '', '', '', '', '', '', '', '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0', '系统菜单', '', 0, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('01', '【系统】', '', 1, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0101', '菜单编辑器', '', 2, 1, 'JXC_MIS.UserTier.ToolForm.frmMenuEdit')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0102', '单据页面设置', '', 2, 1, 'JXC_MIS.UserTier.ToolForm.frmReceiptSetup')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0103', '存储过程设置', '', 2, 1, 'JXC_MIS.UserTier.ToolForm.frmProcedureInf')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0104', '数据字典', '', 2, 1, 'JXC_MIS.UserTier.ToolForm.frmDataTable')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0105', '单据示例开发', '', 2, 1, 'BrilaLin.Net.Demo.frmDemo_Receipt')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0106', '系统导航', '', 2, 1, 'JXC_MIS.UserTier.CommonForm.FrmNavigation')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0107', '退出', '', 2, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('02', '【基础信息】', '', 1, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0201', '初始信息设置', '', 2, 1, 'JXC_MIS.UserTier.CommonForm.frmInitSetup')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0202', '信息设置', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmInfList')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0203', '客户列表', '', 2, 1, 'JXC_MIS.UserTier.CommonForm.frmDataEdit')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0204', '存货档案', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmStore')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0205', '库存参照', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmItemStore')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0206', '数据选择', '', 2, 1, 'JXC_MIS.UserTier.CommonForm.frmDataSelect')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0207', '地图', '', 2, 1, 'JXC_MIS.UserTier.CommonForm.frmMap')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0208', '单据录入', '', 2, 1, 'JXC_MIS.UserTier.CommonForm.frmInfSetup')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('03', '【销售管理】', '', 1, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0301', '销售单', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmSell')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0302', '销售预约单', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmSellPreengage')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0303', '销售意向单', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmSellOrder')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0304', '销售报价单', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmSellBid')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0305', '销售收款单', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmSellReceive')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0306', '销售发票清单', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmInvoiceBill')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0307', '销售查询', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmSellQuery')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0308', '收款查询', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmSellCollectList')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('04', '【库存管理】', '', 1, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0401', '入库单', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmInLib')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0402', '出库单', '', 2, 1, 'JXC_MIS.UserTier.NewForm.frmOutLib')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('05', '【采购管理】', '', 1, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0501', '采购计划', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_Plan')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0502', '采购订单', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_Purchase')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0503', '采购询价', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_PurchaseBid')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0504', '采购申请', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_Application')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0505', '采购到货', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_IntoGoods')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0506', '采购到货分批', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_GoodsBatch')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0507', '材料入库', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_InLib')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0508', '产品检查', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_Inspect')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0509', '军品检测', '', 2, 1, 'JXC_MIS.UserTier.bps.frmbps_Detect')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('06', '【质量管理】', '', 1, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0601', '军品参数测试', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_AmmoParameters')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0602', 'A组检验', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_AGroupCheck')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0603', 'B组检验', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_BGroupCheck')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0604', 'C组检验', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_CGroupCheck')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0605', '常温性能认定', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQbs_NormalTemCapability')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0606', '温度冲击工序', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_TemperatureImpact')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0607', '筛选工序', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_SelectProcess')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0608', '材料认定', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_MaterialCheck')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0609', '涂823工序', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_Cover823Process')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0610', '生产计划', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_ManufacturePlan')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0611', 'DPA认定', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_DPACheck')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0612', '成品入库', '', 2, 1, 'JXC_MIS.UserTier.Qcs.frmQcs_InLib')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('07', '【窗口】', '', 1, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0701', '平铺', '', 2, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0702', '层叠显示', '', 2, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0703', '水平平铺', '', 2, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0704', '垂直平铺', '', 2, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0705', '关闭所有子窗口', '', 2, 1, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0199', '旧版菜单', '', 2, 0, '')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0198', '单据设置', '', 2, 0, 'JXC_MIS.UserTier.ToolForm.frmReceiptSetup')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0399', '销售收款', '', 2, 0, 'JXC_MIS.UserTier.NewForm.frmSellReceive')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0598', '采购单', '', 2, 0, 'JXC_MIS.UserTier.bps.frmbps_Purchase')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0599', '到货单', '', 2, 0, 'JXC_MIS.UserTier.bps.frmbps_IntoGoods')
GO
INSERT INTO S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel, fbVisible, fcLoadFormName) VALUES ('0699', '生产计划单', '', 2, 0, 'JXC_MIS.UserTier.Qcs.frmQcs_ManufacturePlan')
GO
INSERT INTO S_ProcedureInf (fcDesc, fcName, fcParameterList, fcConnectReceipt, fcConnectNextQuery, fcColSum) VALUES ('库存查询', 'up_dalsavex_LibStore', '0;产品类别;<全部>;C;10;SELECT fcCode 类别代码, fcName 类别名称 FROM I_ProductLevel;F', '入库单', '', '6|8')
GO
INSERT INTO S_ProcedureInf (fcDesc, fcName, fcParameterList, fcConnectReceipt, fcConnectNextQuery, fcColSum) VALUES ('出入库明细', 'up_dalsavexInOutLibDeitail', '', '', '', '4|6|7|9')
GO
INSERT INTO S_DataDic VALUES ('I_Operator', '操作员', 1, 'fcOperator', '操作员', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Operator', '操作员', 2, 'fcPassWord', '口令', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Customer', '客户', 1, 'fcCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Customer', '客户', 2, 'fcName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Customer', '客户', 3, 'fcContact', '联系人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Customer', '客户', 4, 'fcTel', '电话', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Customer', '客户', 5, 'fcAddress', '地址', 100, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Supplier', '供应商', 1, 'fcCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Supplier', '供应商', 2, 'fcName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Supplier', '供应商', 3, 'fcContact', '联系人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Supplier', '供应商', 4, 'fcTel', '电话', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_ProductLevel', '产品类别', 1, 'fcCode', '类别代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_ProductLevel', '产品类别', 2, 'fcName', '类别名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_ProductLevel', '产品类别', 3, 'fnGrade', '级别', 4, 'int')
GO
INSERT INTO S_DataDic VALUES ('I_Product', '产品', 1, 'fcCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Product', '产品', 2, 'fcName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Product', '产品', 3, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Product', '产品', 4, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Product', '产品', 5, 'fcLevelCode', '类别代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Product', '产品', 6, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('I_EnumType', '枚举类型', 1, 'fgEnumTypeID', '类型ID', 4, 'int')
GO
INSERT INTO S_DataDic VALUES ('I_EnumType', '枚举类型', 2, 'fcName', '类型名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Enum', '枚举值', 1, 'fgEnumTypeID', '类型ID', 4, 'int')
GO
INSERT INTO S_DataDic VALUES ('I_Enum', '枚举值', 2, 'fcName', '名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Stock', '库存', 1, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Stock', '库存', 2, 'fcStore', '仓库', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('I_Stock', '库存', 3, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('I_Stock', '库存', 4, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('I_Stock', '库存', 5, 'fcBatch', '批号', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 1, 'fdDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 2, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 3, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 4, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 5, 'fnInQty', '入库数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 6, 'fnInPrice', '入库单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 7, 'fnInSum', '入库金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 8, 'fnOutQty', '出库数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 9, 'fnOutPrice', '出库单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InOutLib', '出入库流水', 10, 'fnOutSum', '出库金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 1, 'fcSellNo', '销售单号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 2, 'fdMakeDate', '制单日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 4, 'fcContact', '联系人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 5, 'fcCustomerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 6, 'fcCustomerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 7, 'fcContactTel', '联系电话', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 8, 'fcInvoiceType', '发票类型', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 9, 'fcAddress', '地址', 100, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 10, 'fnTaxRate', '税率', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 11, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 12, 'fcSalesman', '业务员', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 13, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 14, 'FnTaxSum', '税额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 15, 'fnTotalSum', '价税合计', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 16, 'fcDept', '部门', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 17, 'fcManager', '主管审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 18, 'fcPrepare', '备货人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Sell', '销售单', 19, 'fcCheck', '核对人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 1, 'fcSellNo', '销售单号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 2, 'fcProductCode', '产品代码', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 5, 'fcUnit', '单位', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 6, 'fcStore', '仓库', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 7, 'fcCol6', '列6', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 8, 'fcCol7', '列7', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 9, 'fcCol8', '列8', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 10, 'fcCol9', '列9', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 11, 'fcCol10', '列10', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 12, 'fcCol11', '列11', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 13, 'fcCol12', '列12', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 14, 'fcCol13', '列13', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 15, 'fcCol14', '列14', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 16, 'fcCol15', '列15', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 17, 'fcCol16', '列16', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 18, 'fcCol17', '列17', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 19, 'fcCol18', '列18', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 20, 'fcCol19', '列19', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 21, 'fcCol20', '列20', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 22, 'fcCol21', '列21', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 23, 'fcCol22', '列22', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 24, 'fcPriceNote', '客户价格', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 25, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 26, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 27, 'fnTax', '税额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 28, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 29, 'fnTotal', '价税合计', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 30, 'fcCol29', '列29', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellDetail', '销售单明细', 31, 'fcBatch', '批号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengage', '销售预约单', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengage', '销售预约单', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengage', '销售预约单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengage', '销售预约单', 4, 'fcPartnerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengage', '销售预约单', 5, 'fcPartnerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengage', '销售预约单', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengage', '销售预约单', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellPreengageDetail', '销售预约单明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrder', '销售意向单', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrder', '销售意向单', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrder', '销售意向单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrder', '销售意向单', 4, 'fcPartnerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrder', '销售意向单', 5, 'fcPartnerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrder', '销售意向单', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrder', '销售意向单', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellOrderDetail', '销售意向单明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBid', '销售报价单', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBid', '销售报价单', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_SellBid', '销售报价单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBid', '销售报价单', 4, 'fcPartnerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBid', '销售报价单', 5, 'fcPartnerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBid', '销售报价单', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBid', '销售报价单', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellBidDetail', '销售报价单明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceive', '销售收款单', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceive', '销售收款单', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceive', '销售收款单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceive', '销售收款单', 4, 'fcPartnerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceive', '销售收款单', 5, 'fcPartnerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceive', '销售收款单', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceive', '销售收款单', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_SellReceiveDetail', '销售收款单明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLib', '入库单', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLib', '入库单', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_InLib', '入库单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLib', '入库单', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLib', '入库单', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLib', '入库单', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLib', '入库单', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InLibDetail', '入库单明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLib', '出库单', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLib', '出库单', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_OutLib', '出库单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLib', '出库单', 4, 'fcPartnerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLib', '出库单', 5, 'fcPartnerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLib', '出库单', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLib', '出库单', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 10, 'fcCol9', '列9', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 11, 'fcCol10', '仓库', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 12, 'fcCol11', '列11', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 13, 'fcCol12', '列12', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 14, 'fcCol13', '列13', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_OutLibDetail', '出库单明细', 15, 'fcCol14', '库存单价', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBill', '销售发票清单', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBill', '销售发票清单', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBill', '销售发票清单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBill', '销售发票清单', 4, 'fcPartnerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBill', '销售发票清单', 5, 'fcPartnerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBill', '销售发票清单', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBill', '销售发票清单', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_InvoiceBillDetail', '销售发票清单明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Plan', '采购计划', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Plan', '采购计划', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Plan', '采购计划', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Plan', '采购计划', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Plan', '采购计划', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Plan', '采购计划', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Plan', '采购计划', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PlanDetail', '采购计划明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Purchase', '采购订单', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Purchase', '采购订单', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Purchase', '采购订单', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Purchase', '采购订单', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Purchase', '采购订单', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Purchase', '采购订单', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Purchase', '采购订单', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseDetail', '采购订单明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBid', '采购询价', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBid', '采购询价', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBid', '采购询价', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBid', '采购询价', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBid', '采购询价', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBid', '采购询价', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBid', '采购询价', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_PurchaseBidDetail', '采购询价明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Application', '采购申请', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Application', '采购申请', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Application', '采购申请', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Application', '采购申请', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Application', '采购申请', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Application', '采购申请', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Application', '采购申请', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_ApplicationDetail', '采购申请明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoods', '采购到货', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoods', '采购到货', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoods', '采购到货', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoods', '采购到货', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoods', '采购到货', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoods', '采购到货', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoods', '采购到货', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_IntoGoodsDetail', '采购到货明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLib', '材料入库', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLib', '材料入库', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLib', '材料入库', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLib', '材料入库', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLib', '材料入库', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLib', '材料入库', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLib', '材料入库', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InLibDetail', '材料入库明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Inspect', '产品检查', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Inspect', '产品检查', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Inspect', '产品检查', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Inspect', '产品检查', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Inspect', '产品检查', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Inspect', '产品检查', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Inspect', '产品检查', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_InspectDetail', '产品检查明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Detect', '军品检测', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Detect', '军品检测', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Detect', '军品检测', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Detect', '军品检测', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Detect', '军品检测', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Detect', '军品检测', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_Detect', '军品检测', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_DetectDetail', '军品检测明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatch', '采购到货分批', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatch', '采购到货分批', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatch', '采购到货分批', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatch', '采购到货分批', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatch', '采购到货分批', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatch', '采购到货分批', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatch', '采购到货分批', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 10, 'fcCol9', '列9', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 11, 'fcCol10', '列10', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 12, 'fcCol11', '列11', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 13, 'fcCol12', '列12', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 14, 'fcCol13', '列13', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 15, 'fcCol14', '列14', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 16, 'fcCol15', '列15', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 17, 'fcCol16', '列16', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 18, 'fcCol17', '列17', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 19, 'fcCol18', '列18', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 20, 'fcCol19', '列19', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 21, 'fcCol20', '列20', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 22, 'fcCol21', '列21', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 23, 'fcCol22', '列22', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 24, 'fcCol23', '列23', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 25, 'fcCol24', '列24', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 26, 'fcCol25', '列25', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 27, 'fcCol26', '列26', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 28, 'fcCol27', '列27', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 29, 'fcCol28', '列28', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 30, 'fcCol29', '列29', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 31, 'fcCol30', '列30', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 32, 'fcCol31', '列31', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 33, 'fcCol32', '列32', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 34, 'fcCol33', '列33', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 35, 'fcCol34', '列34', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 36, 'fcCol35', '列35', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 37, 'fcCol36', '列36', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 38, 'fcCol37', '到货数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 39, 'fcCol38', '列38', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 40, 'fcCol39', '列39', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 41, 'fcCol40', '列40', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 42, 'fcCol41', '列41', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 43, 'fcCol42', '列42', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 44, 'fcCol43', '列43', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 45, 'fcCol44', '列44', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 46, 'fcCol45', '列45', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 47, 'fcCol46', '批号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 48, 'fcCol47', '分批数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 49, 'fcCol48', '原始批号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 50, 'fcCol49', '列49', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 51, 'fcCol50', '报检号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_bps_GoodsBatchDetail', '采购到货分批明细', 52, 'fcCol51', '送检/其他', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParameters', '军品参数测试', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParameters', '军品参数测试', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParameters', '军品参数测试', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParameters', '军品参数测试', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParameters', '军品参数测试', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParameters', '军品参数测试', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParameters', '军品参数测试', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AmmoParametersDetail', '军品参数测试明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheck', 'A组检验', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheck', 'A组检验', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheck', 'A组检验', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheck', 'A组检验', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheck', 'A组检验', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheck', 'A组检验', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheck', 'A组检验', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_AGroupCheckDetail', 'A组检验明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheck', 'B组检验', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheck', 'B组检验', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheck', 'B组检验', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheck', 'B组检验', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheck', 'B组检验', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheck', 'B组检验', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheck', 'B组检验', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_BGroupCheckDetail', 'B组检验明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheck', 'C组检验', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheck', 'C组检验', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheck', 'C组检验', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheck', 'C组检验', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheck', 'C组检验', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheck', 'C组检验', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheck', 'C组检验', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_CGroupCheckDetail', 'C组检验明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapability', '常温性能认定', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapability', '常温性能认定', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapability', '常温性能认定', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapability', '常温性能认定', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapability', '常温性能认定', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapability', '常温性能认定', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapability', '常温性能认定', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qbs_NormalTemCapabilityDetail', '常温性能认定明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpact', '温度冲击工序', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpact', '温度冲击工序', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpact', '温度冲击工序', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpact', '温度冲击工序', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpact', '温度冲击工序', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpact', '温度冲击工序', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpact', '温度冲击工序', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_TemperatureImpactDetail', '温度冲击工序明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcess', '筛选工序', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcess', '筛选工序', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcess', '筛选工序', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcess', '筛选工序', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcess', '筛选工序', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcess', '筛选工序', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcess', '筛选工序', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_SelectProcessDetail', '筛选工序明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheck', '材料认定', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheck', '材料认定', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheck', '材料认定', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheck', '材料认定', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheck', '材料认定', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheck', '材料认定', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheck', '材料认定', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_MaterialCheckDetail', '材料认定明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823Process', '涂823工序', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823Process', '涂823工序', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823Process', '涂823工序', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823Process', '涂823工序', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823Process', '涂823工序', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823Process', '涂823工序', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823Process', '涂823工序', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_Cover823ProcessDetail', '涂823工序明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlan', '生产计划', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlan', '生产计划', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlan', '生产计划', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlan', '生产计划', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlan', '生产计划', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlan', '生产计划', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlan', '生产计划', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_ManufacturePlanDetail', '生产计划明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheck', 'DPA认定', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheck', 'DPA认定', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheck', 'DPA认定', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheck', 'DPA认定', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheck', 'DPA认定', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheck', 'DPA认定', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheck', 'DPA认定', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_DPACheckDetail', 'DPA认定明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLib', '成品入库', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLib', '成品入库', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLib', '成品入库', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLib', '成品入库', 4, 'fcPartnerCode', '供应商代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLib', '成品入库', 5, 'fcPartnerName', '供应商名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLib', '成品入库', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLib', '成品入库', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_Qcs_InLibDetail', '成品入库明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Demo', '单据示例开发', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Demo', '单据示例开发', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Demo', '单据示例开发', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Demo', '单据示例开发', 4, 'fcPartnerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Demo', '单据示例开发', 5, 'fcPartnerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Demo', '单据示例开发', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Demo', '单据示例开发', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_DemoDetail', '单据示例开发明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Receipt', '单据名称', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Receipt', '单据名称', 2, 'fdMakeDate', '日期', 8, 'datetime')
GO
INSERT INTO S_DataDic VALUES ('R_Receipt', '单据名称', 3, 'fcOperator', '制单人', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Receipt', '单据名称', 4, 'fcPartnerCode', '客户代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Receipt', '单据名称', 5, 'fcPartnerName', '客户名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Receipt', '单据名称', 6, 'fcMemo', '备注', 200, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_Receipt', '单据名称', 7, 'fcManager', '审核', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 1, 'fcReceiptNo', '单据号', 30, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 2, 'fcProductCode', '产品代码', 20, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 3, 'fcProductName', '产品名称', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 4, 'fcSpec', '规格型号', 50, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 5, 'fcUnit', '单位', 10, 'nvarchar')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 6, 'fnQty', '数量', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 7, 'fnPrice', '单价', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 8, 'fnSum', '金额', 18, 'numeric')
GO
INSERT INTO S_DataDic VALUES ('R_ReceiptDetail', '单据名称明细', 9, 'fcMemo', '备注', 200, 'nvarchar')
GO
