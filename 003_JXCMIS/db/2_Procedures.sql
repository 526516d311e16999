-- Procedures and the function of the 003_JXCMIS database, plain T-SQL as SQL Server runs it.
CREATE PROCEDURE Sys_ProMenuItem @Operator nvarchar(20) = '' AS
SELECT fcNodeId, fcMenuCaption, fiLevel, 1 AS fbEnabled, fbVisible FROM S_MenuItem ORDER BY fcNodeId;
GO
CREATE PROCEDURE up_dalsavex_LibStore @Filter nvarchar(50) = '' AS
SELECT p.fcCode AS 产品代码, p.fcName AS 产品名称, p.fcSpec AS 规格型号, p.fcUnit AS 单位, s.fcStore AS 仓库,
       s.fcBatch AS 批号, s.fnQty AS 库存数量, s.fnPrice AS 单价, s.fnQty * s.fnPrice AS 金额
FROM I_Stock s INNER JOIN I_Product p ON p.fcCode = s.fcProductCode
LEFT OUTER JOIN I_ProductLevel l ON l.fcCode = p.fcLevelCode
WHERE @Filter = '' OR @Filter = '<全部>' OR p.fcLevelCode = @Filter OR l.fcName = @Filter OR p.fcName LIKE '%' + @Filter + '%'
ORDER BY p.fcCode;
GO
CREATE PROCEDURE up_ljs_LibStore @Filter nvarchar(50) = '' AS
SELECT '' AS 选择, p.fcCode AS 产品代码, p.fcName AS 产品名称, p.fcSpec AS 规格型号, p.fcUnit AS 单位, s.fcStore AS 仓库,
       s.fcBatch AS 批号, s.fnQty AS 库存数量, p.fcLevelCode AS 类别代码, l.fcName AS 类别名称, s.fnPrice AS 单价
FROM I_Stock s INNER JOIN I_Product p ON p.fcCode = s.fcProductCode
LEFT OUTER JOIN I_ProductLevel l ON l.fcCode = p.fcLevelCode
WHERE @Filter = '' OR @Filter = '<全部>' OR p.fcLevelCode = @Filter OR l.fcName = @Filter OR p.fcName LIKE '%' + @Filter + '%'
ORDER BY p.fcCode;
GO
CREATE PROCEDURE ljs_Customer AS
SELECT fcCode AS 客户代码, fcName AS 客户名称, fcContact AS 联系人, fcTel AS 电话, fcAddress AS 地址 FROM I_Customer ORDER BY fcCode;
GO
CREATE PROCEDURE up_dalsavexInOutLibDeitail AS
SELECT fdDate AS 日期, fcReceiptNo AS 单据号, fcProductCode AS 产品代码, fcProductName AS 产品名称,
       fnInQty AS 入库数量, fnInPrice AS 入库单价, fnInSum AS 入库金额, fnOutQty AS 出库数量, fnOutPrice AS 出库单价, fnOutSum AS 出库金额
FROM R_InOutLib ORDER BY fdDate;
GO
CREATE PROCEDURE up_ljs_CustomerPrice @Customer nvarchar(20) = '', @Product nvarchar(20) = '' AS
SELECT fnPrice AS 单价, fcCode AS 产品代码, fcName AS 产品名称 FROM I_Product WHERE fcCode = @Product OR @Product = '';
GO
CREATE PROCEDURE up_ljs_ProductBatch @Store nvarchar(20) = '' AS
SELECT fcBatch AS 批号, fcProductCode AS 产品代码, fnQty AS 库存数量 FROM I_Stock WHERE fcStore = @Store OR @Store = '';
GO
-- The amount in Chinese capital figures, e.g. 1234.5 -> 壹仟贰佰叁拾肆元伍角, 1005.07 -> 壹仟零伍元零柒分.
CREATE FUNCTION dbo.ChangeBigSmall(@Money numeric(18,2)) RETURNS nvarchar(100) AS
BEGIN
  DECLARE @Digits nvarchar(10) = '零壹贰叁肆伍陆柒捌玖';
  DECLARE @Units nvarchar(20) = '分角元拾佰仟万拾佰仟亿拾佰仟万';
  DECLARE @Text nvarchar(30) = CAST(CAST(ROUND(ABS(@Money) * 100, 0) AS bigint) AS nvarchar(30));
  DECLARE @Result nvarchar(100) = '';
  DECLARE @Length int = LEN(@Text);
  DECLARE @i int = 1;
  DECLARE @Pos int = 0;
  DECLARE @Digit nvarchar(1) = '';
  DECLARE @Zero int = 0;
  IF CAST(@Text AS bigint) = 0
  BEGIN
    RETURN '零元整';
  END
  WHILE @i <= @Length
  BEGIN
    SET @Digit = SUBSTRING(@Text, @i, 1);
    SET @Pos = @Length - @i;
    IF @Digit <> '0'
    BEGIN
      IF @Zero = 1
      BEGIN
        SET @Result = @Result + '零';
      END
      SET @Result = @Result + SUBSTRING(@Digits, CAST(@Digit AS int) + 1, 1) + SUBSTRING(@Units, @Pos + 1, 1);
      SET @Zero = 0;
    END
    ELSE
    BEGIN
      IF @Pos = 2 OR @Pos = 10 OR (@Pos = 6 AND CAST(SUBSTRING(@Text, CASE WHEN @i > 3 THEN @i - 3 ELSE 1 END, CASE WHEN @i > 3 THEN 4 ELSE @i END) AS bigint) > 0)
      BEGIN
        SET @Result = @Result + SUBSTRING(@Units, @Pos + 1, 1);
        SET @Zero = 0;
      END
      ELSE
      BEGIN
        IF @Pos <> 2 AND @i > 1
        BEGIN
          SET @Zero = 1;
        END
      END
    END
    SET @i = @i + 1;
  END
  IF RIGHT(@Text, 2) = '00'
  BEGIN
    SET @Result = @Result + '整';
  END
  IF @Money < 0
  BEGIN
    SET @Result = '负' + @Result;
  END
  RETURN @Result;
END
GO
