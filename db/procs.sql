-- WelviTia stored procedures: the routines the code calls by name (DAL RunProcedure and the model's
-- [Function] methods). A caller that reads the RETURN value (RunProcedure with the out int) calls a
-- FUNCTION; a caller that reads result sets calls a PROCEDURE. Each parameter is the caller's
-- SqlParameter name with the prefix p_, so that it never hides a column of the same name.
-- Dates as the code reads them: SaleDate/RetuDate 'yyyyMMdd', SaleTime 'HH:mm:ss', other dates 'yyyy-MM-dd'.
-- Seat state (D_SubAreaProc.Operation): '1' sold, '3' reserved (预留), '4' booked (预订), else unsold.

DELIMITER $$

-- 菜单：操作员已授权业务代码所对应的页面（C_CodeNote 的 PageCode 行）
DROP PROCEDURE IF EXISTS P_MenuGet$$
CREATE PROCEDURE P_MenuGet(p_OperCode VARCHAR(20))
READS SQL DATA
BEGIN
  SELECT c.ID, c.GroupCode, b.CodeNote AS GroupName, c.CodeVal, c.CodeNote, c.UseFlag
    FROM C_CodeNote c
    JOIN M_OperRight r ON r.BusiCode = c.CodeVal
    JOIN C_CodeNote b ON b.GroupCode = 'busicode' AND b.CodeVal = c.CodeVal
   WHERE c.GroupCode = 'PageCode' AND r.OperCode = p_OperCode AND r.CurRight = 1
   ORDER BY c.CodeVal;
END$$

-- 删除分区的座位模板（重新生成之前）
DROP PROCEDURE IF EXISTS P_SeatDeletes$$
CREATE PROCEDURE P_SeatDeletes(p_ThCode VARCHAR(10), p_SubCode VARCHAR(10))
MODIFIES SQL DATA
BEGIN
  DELETE p FROM D_SubAreaPrice p
    JOIN D_SetSubArea s ON s.SubCode = p.SubCode AND s.Sixid = p.SixID
   WHERE s.SubCode = p_SubCode AND s.ThCode = p_ThCode;
  DELETE FROM D_SetSubArea WHERE SubCode = p_SubCode AND ThCode = p_ThCode;
END$$

-- 生成一个模板座位：座位 sixid 在 ex 列 yx 行的格子里按行编号；分区（D_Area）记下格子的列数和行数
DROP PROCEDURE IF EXISTS P_SeatCreate$$
CREATE PROCEDURE P_SeatCreate(p_sixid VARCHAR(50), p_ex VARCHAR(10), p_yx VARCHAR(10), p_SubCode VARCHAR(10),
  p_SubName VARCHAR(50), p_ThCode VARCHAR(10), p_areacode VARCHAR(10))
MODIFIES SQL DATA
BEGIN
  IF EXISTS (SELECT 1 FROM D_Area WHERE AreaCode = p_SubCode) THEN
    UPDATE D_Area SET ex = p_ex, ey = p_yx WHERE AreaCode = p_SubCode;
  ELSE
    INSERT INTO D_Area (x, ex, y, ey, AreaCode, AreaName, ThCode, ThName)
    VALUES ('0', p_ex, '0', p_yx, p_SubCode, IFNULL(p_SubName, ''), p_ThCode,
            IFNULL((SELECT ThName FROM C_TheaterInfo WHERE ThCode = p_ThCode), ''));
  END IF;
  INSERT INTO D_SetSubArea (SubCode, Sixid, SubName, ThCode, AreaCode, Visible, `Row`, Cow)
  VALUES (p_SubCode, p_sixid, p_SubName, p_ThCode, p_areacode, '1',
          CEILING(CAST(p_sixid AS UNSIGNED) / CAST(p_ex AS UNSIGNED)),
          (CAST(p_sixid AS UNSIGNED) - 1) % CAST(p_ex AS UNSIGNED) + 1)
  ON DUPLICATE KEY UPDATE SubName = VALUES(SubName), ThCode = VALUES(ThCode), AreaCode = VALUES(AreaCode),
    Visible = '1', Note = NULL, `Row` = VALUES(`Row`), Cow = VALUES(Cow), Msg = NULL;
END$$

-- 分区的座位模板（按座位号排列），列名即 SeatParm 的属性名
DROP PROCEDURE IF EXISTS P_SeatGet$$
CREATE PROCEDURE P_SeatGet(p_SubCode VARCHAR(10), p_ThCode VARCHAR(10))
READS SQL DATA
BEGIN
  SELECT s.Sixid AS sixid, s.Visible AS visible, IFNULL(p.Color, '') AS color, s.Note AS note,
         s.`Row` AS `row`, s.Cow AS cow, s.Msg AS msg, p.Ticketname AS ticketname, p.Price AS price
    FROM D_SetSubArea s
    LEFT JOIN D_SubAreaPrice p ON p.SubCode = s.SubCode AND p.SixID = s.Sixid
   WHERE s.SubCode = p_SubCode AND s.ThCode = p_ThCode
   ORDER BY CAST(s.Sixid AS UNSIGNED);
END$$

-- 增加占位：把剧院的分区和座位模板复制成该场演出的分区和座位（已有的不动）
DROP PROCEDURE IF EXISTS P_TitleSeat$$
CREATE PROCEDURE P_TitleSeat(p_TitleCOde VARCHAR(50), p_ThCode VARCHAR(50))
MODIFIES SQL DATA
BEGIN
  INSERT INTO D_AreaProc (x, ex, y, ey, AreaCode, AreaName, ThCode, ThName, Titlecode)
  SELECT a.x, a.ex, a.y, a.ey, a.AreaCode, a.AreaName, a.ThCode, a.ThName, p_TitleCOde
    FROM D_Area a
   WHERE a.ThCode = p_ThCode
     AND NOT EXISTS (SELECT 1 FROM D_AreaProc d WHERE d.AreaCode = a.AreaCode AND d.Titlecode = p_TitleCOde);
  INSERT INTO D_SubAreaProc (ThCode, TitleCode, AreaCode, Sixid, Operation, Visible, Color, Price, Ticketname,
    Ordercode, Note, Msg, `Row`, Cow)
  SELECT s.ThCode, p_TitleCOde, s.SubCode, s.Sixid, '0', s.Visible, p.Color,
         CAST(NULLIF(TRIM(p.Price), '') AS DECIMAL(18,2)), p.Ticketname, NULL, s.Note, s.Msg, s.`Row`, s.Cow
    FROM D_SetSubArea s
    LEFT JOIN D_SubAreaPrice p ON p.SubCode = s.SubCode AND p.SixID = s.Sixid
   WHERE s.ThCode = p_ThCode
     AND NOT EXISTS (SELECT 1 FROM D_SubAreaProc d WHERE d.ThCode = s.ThCode AND d.TitleCode = p_TitleCOde
                     AND d.AreaCode = s.SubCode AND d.Sixid = s.Sixid);
END$$

-- 出票（P_SaleTicket 和预订取票共用）：座位已由调用者置为已售；写门票（H_TicketBal）、
-- 打印内容（H_PrintBal，打印 SQL 按 barcode/flag 读它）和销售日志（L_SaleProc）。
-- 实收 = 票价 × 折扣 / 10（折扣 10 为原价）。
DROP PROCEDURE IF EXISTS P_SaleSeat$$
CREATE PROCEDURE P_SaleSeat(p_BarCode VARCHAR(50), p_OperCode VARCHAR(20), p_SaleIp VARCHAR(20), p_ThCode VARCHAR(20),
  p_SeatCode VARCHAR(50), p_AreaCode VARCHAR(50), p_TitleCode VARCHAR(50), p_Flag VARCHAR(50), p_Zhekou DECIMAL(18,2),
  p_usertxt VARCHAR(50), p_Usertel VARCHAR(50), p_Useraddress VARCHAR(200), p_UnitCode VARCHAR(500), p_model VARCHAR(50),
  p_taocode VARCHAR(50), p_payType VARCHAR(50), p_ICCode VARCHAR(50), p_InvoiceCode VARCHAR(50))
MODIFIES SQL DATA
BEGIN
  DECLARE v_date CHAR(8) DEFAULT DATE_FORMAT(NOW(), '%Y%m%d');
  DECLARE v_time CHAR(8) DEFAULT DATE_FORMAT(NOW(), '%H:%i:%s');

  INSERT INTO H_TicketBal (BarCode, TicketMode, Ticketname, Status, AreaCode, ThCode, Price, ShowPrice, SaleAmt, Zhekou,
    UnitCode, OperCode, SaleDate, SaleTime, Msg, Snote, Cow, `Row`, sixcode, Area, stitlecode, Stitle, Titlesort, TitleNum,
    usertxt, usertel, useradress, Note, PersonCount, CurCheckNum, InNum, ICCode, PayType, InvoiceCode, flag, TaoCode, TaoName)
  SELECT p_BarCode, LEFT(p_model, 20), s.Ticketname, 1, s.AreaCode, s.ThCode, s.Price, s.Price,
         ROUND(IFNULL(s.Price, 0) * IFNULL(p_Zhekou, 10) / 10, 2), IFNULL(p_Zhekou, 10),
         LEFT(p_UnitCode, 50), p_OperCode, v_date, v_time, s.Msg, LEFT(s.Note, 50), s.Cow, s.`Row`, s.Sixid, s.AreaCode,
         s.TitleCode, IFNULL(t.Stitlename, ''), LEFT(t.Stitlesort, 50), t.TitleNum,
         p_usertxt, p_Usertel, LEFT(p_Useraddress, 50), s.Note, 1, 0, 0, p_ICCode,
         IF(p_payType REGEXP '^[0-9]+$', p_payType, NULL), p_InvoiceCode, p_Flag, LEFT(p_taocode, 20), LEFT(k.TaoName, 50)
    FROM D_SubAreaProc s
    LEFT JOIN D_TitleInfo t ON t.StitleCode = s.TitleCode
    LEFT JOIN D_TaoTab k ON k.TaoCode = p_taocode
   WHERE s.ThCode = p_ThCode AND s.TitleCode = p_TitleCode AND s.AreaCode = p_AreaCode AND s.Sixid = p_SeatCode;

  INSERT INTO H_PrintBal (barcode, status, Sixid, Price, TitleCode, TitleName, TitleNum, Steam, Stitlesort, Begindate, EndDate,
    yandate, yantime, Pdate, Ptime, opercode, areacode, Area, snote, Pnum, Znum, MSg, Ticketname, InvoiceCode, ThName, ThCode, flag)
  SELECT b.BarCode, '1', b.sixcode, b.Price, b.stitlecode, LEFT(b.Stitle, 50), b.TitleNum, LEFT(t.Steam, 50),
         LEFT(t.Stitlesort, 10), t.Begindate, t.EndDate, DATE_FORMAT(t.Begindate, '%Y-%m-%d'), DATE_FORMAT(t.Begindate, '%H:%i'),
         DATE_FORMAT(NOW(), '%Y-%m-%d'), v_time, b.OperCode, b.AreaCode, a.AreaName, b.Snote, b.`Row`, b.Cow, b.Msg,
         LEFT(b.Ticketname, 50), b.InvoiceCode, h.ThName, b.ThCode, b.flag
    FROM H_TicketBal b
    LEFT JOIN D_TitleInfo t ON t.StitleCode = b.stitlecode
    LEFT JOIN D_Area a ON a.AreaCode = b.AreaCode
    LEFT JOIN C_TheaterInfo h ON h.ThCode = b.ThCode
   WHERE b.BarCode = p_BarCode;

  INSERT INTO L_SaleProc (SrcCode, BarCode, AreaCode, Price, ShowPrice, SaleAmt, Zhekou, OperCode, SaleDate, SaleTime,
    concertcode, Area, Cow, `Row`, TicketName, Msg, Snote, Steam, Stitlesort, TitleNum, ThName, stitle, IsEnd, Note,
    ICCode, ThCode, flag)
  SELECT p_SaleIp, b.BarCode, b.AreaCode, b.Price, b.ShowPrice, b.SaleAmt, b.Zhekou, b.OperCode, b.SaleDate, b.SaleTime,
         b.stitlecode, a.AreaName, LEFT(b.Cow, 20), LEFT(b.`Row`, 20), LEFT(b.Ticketname, 50), LEFT(b.Msg, 20),
         LEFT(b.Snote, 20), LEFT(t.Steam, 50), b.Titlesort, b.TitleNum, h.ThName, LEFT(b.Stitle, 50), '0', b.TicketMode,
         b.ICCode, b.ThCode, b.flag
    FROM H_TicketBal b
    LEFT JOIN D_TitleInfo t ON t.StitleCode = b.stitlecode
    LEFT JOIN D_Area a ON a.AreaCode = b.AreaCode
    LEFT JOIN C_TheaterInfo h ON h.ThCode = b.ThCode
   WHERE b.BarCode = p_BarCode;
END$$

-- 售票：卖出一个未售座位，返回 1；座位已售、已预留、已预订或不存在时返回 0
DROP FUNCTION IF EXISTS P_SaleTicket$$
CREATE FUNCTION P_SaleTicket(p_BarCode VARCHAR(50), p_SaleAmt DECIMAL(18,2), p_OperCode VARCHAR(20), p_SaleIp VARCHAR(20),
  p_ThCode VARCHAR(20), p_SeatCode VARCHAR(20), p_AreaCode VARCHAR(20), p_TitleCode VARCHAR(50), p_Flag VARCHAR(20),
  p_Zhekou DECIMAL(18,2), p_usertxt VARCHAR(50), p_Usertel VARCHAR(50), p_Useraddress VARCHAR(200), p_UnitCode VARCHAR(500),
  p_model VARCHAR(50), p_taocode VARCHAR(50), p_payType VARCHAR(50), p_ICCode VARCHAR(50), p_InvoiceCode VARCHAR(50))
RETURNS INT
MODIFIES SQL DATA
BEGIN
  UPDATE D_SubAreaProc SET Operation = '1'
   WHERE ThCode = p_ThCode AND TitleCode = p_TitleCode AND AreaCode = p_AreaCode AND Sixid = p_SeatCode
     AND IFNULL(Operation, '0') NOT IN ('1', '3', '4');
  IF ROW_COUNT() = 0 THEN
    RETURN 0;
  END IF;
  CALL P_SaleSeat(p_BarCode, p_OperCode, p_SaleIp, p_ThCode, p_SeatCode, p_AreaCode, p_TitleCode, p_Flag, p_Zhekou,
    p_usertxt, p_Usertel, p_Useraddress, p_UnitCode, p_model, p_taocode, p_payType, p_ICCode, p_InvoiceCode);
  RETURN 1;
END$$

-- 预留、预订（一个座位）、预订取票（订单的全部座位）、取消预订（订单的全部座位）；
-- 返回处理的座位数，0 为失败
DROP FUNCTION IF EXISTS P_OrderBookTicket$$
CREATE FUNCTION P_OrderBookTicket(p_BarCode VARCHAR(50), p_SaleAmt DECIMAL(18,2), p_OperCode VARCHAR(20),
  p_SaleIp VARCHAR(20), p_ThCode VARCHAR(20), p_SeatCode VARCHAR(20), p_AreaCode VARCHAR(20), p_TitleCode VARCHAR(50),
  p_Flag VARCHAR(50), p_Zhekou DECIMAL(18,2), p_usertxt VARCHAR(50), p_Usertel VARCHAR(50), p_Useraddress VARCHAR(200),
  p_UnitCode VARCHAR(500), p_OrderCode VARCHAR(50), p_InvoiceCode VARCHAR(50), p_model VARCHAR(50))
RETURNS INT
MODIFIES SQL DATA
BEGIN
  DECLARE v_n INT DEFAULT 0;
  DECLARE v_done INT DEFAULT 0;
  DECLARE v_bar, v_six, v_area, v_user, v_tel, v_addr, v_unit, v_ic, v_tao VARCHAR(100);
  DECLARE v_zhekou DECIMAL(18,2);
  DECLARE v_lines CURSOR FOR
    SELECT BarCode, sixcode, smlarea, Zhekou, usertxt, usertel, useraddress, UnitCode, ICCode, TaoCode
      FROM H_OrderBal
     WHERE ordercode = p_OrderCode AND ThCode = p_ThCode AND concertcode = p_TitleCode;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET v_done = 1;

  IF p_model IN ('预订', '预留') THEN
    UPDATE D_SubAreaProc SET Operation = IF(p_model = '预订', '4', '3'), Ordercode = p_OrderCode
     WHERE ThCode = p_ThCode AND TitleCode = p_TitleCode AND AreaCode = p_AreaCode AND Sixid = p_SeatCode
       AND IFNULL(Operation, '0') NOT IN ('1', '3', '4');
    IF ROW_COUNT() = 0 THEN
      RETURN 0;
    END IF;
    IF p_model = '预订' THEN
      INSERT INTO H_OrderBal (BarCode, TicketMode, ticketname, Status, AreaCode, Price, ShowPrice, SaleAmt, Zhekou, OperCode,
        SaleDate, SaleTime, cow, `Row`, Msg, Snote, sixcode, smlarea, concertcode, stitle, Titlesort, usertxt, usertel,
        useraddress, ordercode, Orderdate, Note, PersonCount, CurCheckNum, ICCode, ThCode, flag, UnitCode, TitleNum, TaoCode)
      SELECT p_BarCode, p_model, s.Ticketname, 1, s.AreaCode, s.Price, s.Price,
             ROUND(IFNULL(s.Price, 0) * IFNULL(p_Zhekou, 10) / 10, 2), ROUND(IFNULL(p_Zhekou, 10)), p_OperCode,
             DATE_FORMAT(NOW(), '%Y%m%d'), DATE_FORMAT(NOW(), '%H:%i:%s'), s.Cow, s.`Row`, s.Msg, LEFT(s.Note, 50),
             s.Sixid, s.AreaCode, s.TitleCode, IFNULL(t.Stitlename, ''), LEFT(t.Stitlesort, 50), p_usertxt, p_Usertel,
             LEFT(p_Useraddress, 50), p_OrderCode, DATE_FORMAT(NOW(), '%Y-%m-%d'), s.Note, 1, 0, '无', s.ThCode, p_Flag,
             LEFT(p_UnitCode, 50), LEFT(t.TitleNum, 20), ''
        FROM D_SubAreaProc s
        LEFT JOIN D_TitleInfo t ON t.StitleCode = s.TitleCode
       WHERE s.ThCode = p_ThCode AND s.TitleCode = p_TitleCode AND s.AreaCode = p_AreaCode AND s.Sixid = p_SeatCode;
    ELSE
      IF NOT EXISTS (SELECT 1 FROM H_BookInfo WHERE ordercode = p_OrderCode) THEN
        INSERT INTO H_BookInfo (usertxt, Usertel, ordercode, title, titlecode, arear, orderdate, ordertime, Opercode, ThCode)
        SELECT p_usertxt, p_Usertel, p_OrderCode, LEFT(t.Stitlename, 50), p_TitleCode, a.AreaName,
               DATE_FORMAT(NOW(), '%Y-%m-%d'), DATE_FORMAT(NOW(), '%H:%i:%s'), p_OperCode, p_ThCode
          FROM (SELECT 1) x
          LEFT JOIN D_TitleInfo t ON t.StitleCode = p_TitleCode
          LEFT JOIN D_Area a ON a.AreaCode = p_AreaCode;
      END IF;
      INSERT INTO H_BookBal (BarCode, TicketMode, Ticketname, Status, AreaCode, Price, ShowPrice, SaleAmt, Zhekou, OperCode,
        OrderDate, OrderTime, Msg, Snote, Cow, `Row`, sixcode, smlarea, concertcode, Stitle, Titlesort, usertxt, usertel,
        useradress, Ordercode, Note, PersonCount, CurCheckNum, ThCode, flag)
      SELECT p_BarCode, p_model, s.Ticketname, 1, s.AreaCode, s.Price, s.Price,
             ROUND(IFNULL(s.Price, 0) * IFNULL(p_Zhekou, 10) / 10, 2), IFNULL(p_Zhekou, 10), p_OperCode,
             DATE_FORMAT(NOW(), '%Y-%m-%d'), DATE_FORMAT(NOW(), '%H:%i:%s'), s.Msg, LEFT(s.Note, 50), s.Cow, s.`Row`,
             s.Sixid, s.AreaCode, s.TitleCode, IFNULL(t.Stitlename, ''), LEFT(t.Stitlesort, 50), p_usertxt, p_Usertel,
             LEFT(p_Useraddress, 50), p_OrderCode, s.Note, 1, 0, s.ThCode, IFNULL(p_Flag, p_OrderCode)
        FROM D_SubAreaProc s
        LEFT JOIN D_TitleInfo t ON t.StitleCode = s.TitleCode
       WHERE s.ThCode = p_ThCode AND s.TitleCode = p_TitleCode AND s.AreaCode = p_AreaCode AND s.Sixid = p_SeatCode;
    END IF;
    RETURN 1;

  ELSEIF p_model = '预订取票' THEN
    -- 每个预订座位照售票出票，订单号即 flag；订单明细转入 L_OrderBal
    OPEN v_lines;
    each_line: LOOP
      FETCH v_lines INTO v_bar, v_six, v_area, v_zhekou, v_user, v_tel, v_addr, v_unit, v_ic, v_tao;
      IF v_done = 1 THEN
        LEAVE each_line;
      END IF;
      UPDATE D_SubAreaProc SET Operation = '1'
       WHERE ThCode = p_ThCode AND TitleCode = p_TitleCode AND AreaCode = v_area AND Sixid = v_six;
      CALL P_SaleSeat(v_bar, p_OperCode, p_SaleIp, p_ThCode, v_six, v_area, p_TitleCode, p_OrderCode, v_zhekou,
        v_user, v_tel, v_addr, v_unit, p_model, v_tao, NULL, v_ic, p_InvoiceCode);
      SET v_n = v_n + 1;
    END LOOP;
    CLOSE v_lines;
    IF v_n > 0 THEN
      INSERT INTO L_OrderBal (BarCode, TicketMode, ticketname, Status, ValidDay, ValidDayCent, AreaCode, StatCode, Price,
        ShowPrice, SaleAmt, Zhekou, TourCode, OperCode, SaleDate, SaleTime, cow, `Row`, Msg, Snote, barname, sixcode, smlarea,
        concertcode, stitle, Titlesort, usertxt, usertel, useraddress, ordercode, Orderdate, Note, PersonCount, CurCheckNum,
        ICCode, ThCode, flag, UnitCode, TitleNum, TaoName, TaoCode)
      SELECT BarCode, TicketMode, ticketname, Status, ValidDay, ValidDayCent, AreaCode, StatCode, Price,
             ShowPrice, SaleAmt, Zhekou, TourCode, OperCode, SaleDate, SaleTime, cow, `Row`, Msg, Snote, barname, sixcode, smlarea,
             concertcode, stitle, Titlesort, usertxt, usertel, useraddress, ordercode, Orderdate, Note, PersonCount, CurCheckNum,
             ICCode, ThCode, flag, UnitCode, TitleNum, TaoName, TaoCode
        FROM H_OrderBal
       WHERE ordercode = p_OrderCode AND ThCode = p_ThCode AND concertcode = p_TitleCode;
      DELETE FROM H_OrderBal WHERE ordercode = p_OrderCode AND ThCode = p_ThCode AND concertcode = p_TitleCode;
    END IF;
    RETURN v_n;

  ELSEIF p_model = '取消预订' THEN
    UPDATE D_SubAreaProc SET Operation = '0', Ordercode = NULL
     WHERE ThCode = p_ThCode AND TitleCode = p_TitleCode AND Ordercode = p_OrderCode AND Operation IN ('3', '4');
    SET v_n = ROW_COUNT();
    DELETE FROM H_OrderBal WHERE ordercode = p_OrderCode AND ThCode = p_ThCode AND concertcode = p_TitleCode;
    DELETE FROM H_BookBal WHERE Ordercode = p_OrderCode AND ThCode = p_ThCode AND concertcode = p_TitleCode;
    DELETE FROM H_BookInfo
     WHERE ordercode = p_OrderCode AND ThCode = p_ThCode
       AND NOT EXISTS (SELECT 1 FROM H_BookBal WHERE Ordercode = p_OrderCode);
    RETURN v_n;
  END IF;
  RETURN 0;
END$$

-- 退票申请（H_Return 状态 1）、退票审核、退票：票转入 L_ReturnProc，座位可再售；成功时第一格为 '1'
DROP PROCEDURE IF EXISTS P_ReturnTicket$$
CREATE PROCEDURE P_ReturnTicket(p_BarCode VARCHAR(50), p_TitleCode VARCHAR(50), p_Area VARCHAR(50), p_Row VARCHAR(50),
  p_Cow VARCHAR(50), p_Note VARCHAR(50), p_TicketName VARCHAR(50), p_OperCode VARCHAR(50), p_Model VARCHAR(50))
MODIFIES SQL DATA
BEGIN
  DECLARE v_ok CHAR(1) DEFAULT '0';
  DECLARE v_oper VARCHAR(50);
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    ROLLBACK;
    RESIGNAL;
  END;

  START TRANSACTION;
  IF EXISTS (SELECT 1 FROM H_TicketBal WHERE BarCode = p_BarCode AND stitlecode = p_TitleCode) THEN
    IF p_Model = '退票申请' THEN
      IF NOT EXISTS (SELECT 1 FROM H_Return WHERE BarCode = p_BarCode AND stitlecode = p_TitleCode) THEN
        INSERT INTO H_Return (BarCode, TicketMode, Ticketname, Status, ValidDay, ValidDayCent, AreaCode, StatCode, ThCode, Price,
          ShowPrice, SaleAmt, Zhekou, UnitCode, OperCode, SaleDate, SaleTime, RetuAmt, RetuDate, RetuOperCode, RetuTime, Msg,
          Snote, Cow, `Row`, sixcode, Area, stitlecode, Stitle, Titlesort, TitleNum, usertxt, usertel, useradress, Note,
          PersonCount, CurCheckNum, InNum, ICCode, PayType, InvoiceCode, flag, TaoCode, TaoName)
        SELECT BarCode, TicketMode, Ticketname, 1, ValidDay, ValidDayCent, AreaCode, StatCode, ThCode, Price,
               ShowPrice, SaleAmt, Zhekou, UnitCode, OperCode, SaleDate, SaleTime, SaleAmt, DATE_FORMAT(NOW(), '%Y%m%d'),
               p_OperCode, DATE_FORMAT(NOW(), '%H:%i:%s'), Msg, Snote, Cow, `Row`, sixcode, Area, stitlecode, Stitle,
               Titlesort, TitleNum, usertxt, usertel, useradress, Note, PersonCount, CurCheckNum, InNum, ICCode, PayType,
               InvoiceCode, flag, TaoCode, TaoName
          FROM H_TicketBal
         WHERE BarCode = p_BarCode AND stitlecode = p_TitleCode;
        SET v_ok = '1';
      END IF;
    ELSEIF p_Model IN ('退票审核', '退票') THEN
      -- 审核：退票人是申请人；直接退票：退票人是操作员
      IF p_Model = '退票审核' THEN
        SET v_oper = (SELECT RetuOperCode FROM H_Return
                       WHERE BarCode = p_BarCode AND stitlecode = p_TitleCode AND Status = 1 LIMIT 1);
      ELSE
        SET v_oper = p_OperCode;
      END IF;
      IF v_oper IS NOT NULL THEN
        INSERT INTO L_ReturnProc (BarCode, TicketMode, Ticketname, Status, ValidDay, ValidDayCent, AreaCode, StatCode, ThCode,
          Price, ShowPrice, SaleAmt, Zhekou, UnitCode, OperCode, SaleDate, SaleTime, RetuAmt, RetuDate, RetuOperCode, RetuTime,
          Msg, Snote, Cow, `Row`, sixcode, Area, stitlecode, Stitle, Titlesort, TitleNum, usertxt, usertel, useradress, Note,
          PersonCount, CurCheckNum, InNum, ICCode, PayType, InvoiceCode, flag, TaoCode, TaoName)
        SELECT BarCode, TicketMode, Ticketname, Status, ValidDay, ValidDayCent, AreaCode, StatCode, ThCode,
               Price, ShowPrice, SaleAmt, Zhekou, UnitCode, OperCode, SaleDate, SaleTime, SaleAmt, DATE_FORMAT(NOW(), '%Y%m%d'),
               v_oper, DATE_FORMAT(NOW(), '%H:%i:%s'), Msg, Snote, Cow, `Row`, sixcode, Area, stitlecode, Stitle, Titlesort,
               TitleNum, usertxt, usertel, useradress, Note, PersonCount, CurCheckNum, InNum, ICCode, PayType, InvoiceCode,
               flag, TaoCode, TaoName
          FROM H_TicketBal
         WHERE BarCode = p_BarCode AND stitlecode = p_TitleCode;
        UPDATE H_Return SET Status = 2 WHERE BarCode = p_BarCode AND stitlecode = p_TitleCode;
        UPDATE D_SubAreaProc s
          JOIN H_TicketBal b ON s.ThCode = b.ThCode AND s.TitleCode = b.stitlecode AND s.AreaCode = b.AreaCode
                            AND s.Sixid = b.sixcode
           SET s.Operation = '0', s.Ordercode = NULL
         WHERE b.BarCode = p_BarCode AND b.stitlecode = p_TitleCode;
        DELETE FROM H_PrintBal WHERE barcode = p_BarCode AND TitleCode = p_TitleCode;
        DELETE FROM H_TicketBal WHERE BarCode = p_BarCode AND stitlecode = p_TitleCode;
        SET v_ok = '1';
      END IF;
    END IF;
  END IF;
  COMMIT;
  SELECT v_ok AS Result;
END$$

-- 重打票申请（H_ShenHe 待审核 '1'）；重打票：打印内容换成重打的操作员和时间，记 L_RePrint、L_RePrintProc，
-- 审核用过后为 '2'（可再申请）
DROP PROCEDURE IF EXISTS P_RePrint$$
CREATE PROCEDURE P_RePrint(p_BarCode VARCHAR(50), p_flag VARCHAR(50), p_OperCode VARCHAR(50), p_titlecode VARCHAR(50),
  p_Model VARCHAR(50))
MODIFIES SQL DATA
BEGIN
  DECLARE v_date CHAR(10) DEFAULT DATE_FORMAT(NOW(), '%Y-%m-%d');
  DECLARE v_time CHAR(10) DEFAULT DATE_FORMAT(NOW(), '%H:%i:%s');
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    ROLLBACK;
    RESIGNAL;
  END;

  START TRANSACTION;
  IF p_Model = '重打票申请' THEN
    IF EXISTS (SELECT 1 FROM H_ShenHe WHERE flag = p_flag) THEN
      UPDATE H_ShenHe SET shenhe = '1', opercode = p_OperCode, titlecode = p_titlecode, Sdate = v_date, Stime = v_time,
             Sman = NULL
       WHERE flag = p_flag;
    ELSE
      INSERT INTO H_ShenHe (flag, Stitle, opercode, scount, shenhe, Sdate, Stime, ThCode, titlecode)
      SELECT p_flag, LEFT(t.Stitlename, 50), p_OperCode,
             (SELECT COUNT(*) FROM H_TicketBal WHERE flag = p_flag AND stitlecode = p_titlecode), '1', v_date, v_time,
             o.ThCode, p_titlecode
        FROM (SELECT 1) x
        LEFT JOIN D_TitleInfo t ON t.StitleCode = p_titlecode
        LEFT JOIN D_OperInfo o ON o.OperCode = p_OperCode;
    END IF;
  ELSEIF p_Model = '重打票' THEN
    UPDATE H_PrintBal SET opercode = p_OperCode, Pdate = v_date, Ptime = v_time
     WHERE barcode = p_BarCode AND TitleCode = p_titlecode;
    INSERT INTO L_RePrint (barcode, status, areacode, areaname, Zuowei, Price, Titel, cropname, yandate, yantime, Pdate,
      Ptime, opercode, shencode, flag, msg, snote, pnum, znum, ThCode)
    SELECT barcode, status, areacode, Area, Sixid, Price, TitleName, ThName, yandate, yantime, Pdate, Ptime, opercode,
           (SELECT Sman FROM H_ShenHe WHERE flag = p_flag LIMIT 1), flag, LEFT(MSg, 10), LEFT(snote, 10), Pnum, Znum, ThCode
      FROM H_PrintBal
     WHERE barcode = p_BarCode AND TitleCode = p_titlecode;
    INSERT INTO L_RePrintProc (BarCode, Ticketname, Status, ValidDay, ValidDayCent, AreaCode, StatCode, Price, ShowPrice,
      SaleAmt, Zhekou, OperCode, SaleDate, SaleTime, Msg, Snote, Cow, `Row`, sixcode, smlarea, concertcode, Stitle, Titlesort,
      usertxt, usertel, useradress, Note, PersonCount, CurCheckNum, InNum, ICCode, ThCode, flag)
    SELECT BarCode, Ticketname, Status, ValidDay, ValidDayCent, AreaCode, StatCode, Price, ShowPrice,
           SaleAmt, Zhekou, p_OperCode, DATE_FORMAT(NOW(), '%Y%m%d'), DATE_FORMAT(NOW(), '%H:%i:%s'), Msg, Snote, Cow, `Row`,
           sixcode, Area, stitlecode, Stitle, Titlesort, usertxt, usertel, useradress, Note, PersonCount, CurCheckNum, InNum,
           ICCode, ThCode, flag
      FROM H_TicketBal
     WHERE BarCode = p_BarCode AND stitlecode = p_titlecode;
    UPDATE H_ShenHe SET shenhe = '2' WHERE flag = p_flag;
  END IF;
  COMMIT;
END$$

-- 列表查询。重打票记录：操作员（par3）在 par1..par2（yyyyMMdd）卖出的各笔（flag），
-- status 为重打审核状态，没有申请时为 '-1'
DROP PROCEDURE IF EXISTS P_Select$$
CREATE PROCEDURE P_Select(p_par1 VARCHAR(50), p_par2 VARCHAR(50), p_par3 VARCHAR(50), p_par4 VARCHAR(50),
  p_Model VARCHAR(50))
READS SQL DATA
BEGIN
  IF p_Model = '重打票记录' THEN
    SELECT b.flag, b.stitlecode, MAX(b.Stitle) AS Stitle, COUNT(*) AS TicketCount, SUM(b.SaleAmt) AS SaleAmt,
           MIN(b.SaleDate) AS SaleDate,
           IFNULL((SELECT h.shenhe FROM H_ShenHe h WHERE h.flag = b.flag LIMIT 1), '-1') AS status
      FROM H_TicketBal b
     WHERE b.OperCode = p_par3 AND b.SaleDate BETWEEN p_par1 AND p_par2
     GROUP BY b.flag, b.stitlecode
     ORDER BY MIN(b.SaleDate) DESC, b.flag;
  END IF;
END$$

-- 预订订单查询：每个订单一行（空条件不过滤）
DROP PROCEDURE IF EXISTS P_OrderInfoGet$$
CREATE PROCEDURE P_OrderInfoGet(p_ordercode VARCHAR(50), p_usertxt VARCHAR(50), p_usertel VARCHAR(50),
  p_concertcode VARCHAR(50), p_thcode VARCHAR(50))
READS SQL DATA
BEGIN
  SELECT ordercode, usertxt, usertel, concertcode, stitle, Status, COUNT(*) AS TicketCount, SUM(SaleAmt) AS SaleAmt
    FROM H_OrderBal
   WHERE IFNULL(ordercode, '') LIKE CONCAT('%', IFNULL(p_ordercode, ''), '%')
     AND IFNULL(usertxt, '') LIKE CONCAT('%', IFNULL(p_usertxt, ''), '%')
     AND IFNULL(usertel, '') LIKE CONCAT('%', IFNULL(p_usertel, ''), '%')
     AND (IFNULL(p_concertcode, '') = '' OR concertcode = p_concertcode)
     AND (IFNULL(p_thcode, '') = '' OR ThCode = p_thcode)
   GROUP BY ordercode, usertxt, usertel, concertcode, stitle, Status
   ORDER BY ordercode;
END$$

-- 订单管理：按关键字（订单号、姓名、电话）、剧院和状态列出订单（空条件不过滤）
DROP PROCEDURE IF EXISTS P_OrderInfoManager$$
CREATE PROCEDURE P_OrderInfoManager(p_keyWord VARCHAR(50), p_Thcode VARCHAR(50), p_State VARCHAR(50))
READS SQL DATA
BEGIN
  SELECT ordercode, usertxt, usertel, concertcode, stitle, Status, COUNT(*) AS TicketCount, SUM(SaleAmt) AS SaleAmt,
         ThCode, MIN(Orderdate) AS Orderdate
    FROM H_OrderBal
   WHERE (IFNULL(p_keyWord, '') = ''
          OR ordercode LIKE CONCAT('%', p_keyWord, '%') OR usertxt LIKE CONCAT('%', p_keyWord, '%')
          OR usertel LIKE CONCAT('%', p_keyWord, '%'))
     AND (IFNULL(p_Thcode, '') = '' OR ThCode = p_Thcode)
     AND (IFNULL(p_State, '') = '' OR Status = p_State)
   GROUP BY ordercode, usertxt, usertel, concertcode, stitle, Status, ThCode
   ORDER BY ordercode;
END$$

-- 储值卡：卡登记（par1 卡号 par2 姓名 par3 电话 par4 身份证 par5 金额 par6 密码 par7 操作员）、
-- 卡充值（par1 卡号 par2 金额 par4 操作员）、卡挂失（par1 身份证 par2 操作员 par3 卡号）；
-- 每次记一条 L_KaLog（'0' 登记、'CZ' 充值、'GS' 挂失）；返回一行：结果，提示信息
DROP PROCEDURE IF EXISTS P_CardOPerate$$
CREATE PROCEDURE P_CardOPerate(p_par1 VARCHAR(50), p_par2 VARCHAR(50), p_par3 VARCHAR(50), p_par4 VARCHAR(50),
  p_par5 VARCHAR(50), p_par6 VARCHAR(50), p_par7 VARCHAR(50), p_par8 VARCHAR(50), p_Flag VARCHAR(50), p_Model VARCHAR(50))
MODIFIES SQL DATA
BEGIN
  DECLARE v_date CHAR(10) DEFAULT DATE_FORMAT(NOW(), '%Y-%m-%d');
  DECLARE v_time CHAR(10) DEFAULT DATE_FORMAT(NOW(), '%H:%i:%s');
  DECLARE v_ok INT DEFAULT 0;
  DECLARE v_msg VARCHAR(50) DEFAULT '操作失败！';
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    ROLLBACK;
    RESIGNAL;
  END;

  START TRANSACTION;
  IF p_Model = '卡登记' THEN
    IF EXISTS (SELECT 1 FROM D_KaInfo WHERE Kacode = p_par1) THEN
      SET v_msg = '此卡已登记！';
    ELSE
      INSERT INTO D_KaInfo (Kacode, password, allamt, pusername, puserid, pusertel, operdate, opertime, opercode, State, note,
        ThCode)
      SELECT p_par1, p_par6, CAST(IFNULL(NULLIF(p_par5, ''), '0') AS DECIMAL(18,2)), p_par2, p_par4, p_par3, v_date, v_time,
             p_par7, 1, '0', IFNULL(o.ThCode, '')
        FROM (SELECT 1) x
        LEFT JOIN D_OperInfo o ON o.OperCode = p_par7;
      INSERT INTO L_KaLog (Kacode, State, Amount, opercode, operdate, opertime, ThCode)
      SELECT Kacode, '0', allamt, p_par7, v_date, v_time, ThCode FROM D_KaInfo WHERE Kacode = p_par1;
      SET v_ok = 1, v_msg = '卡登记成功！';
    END IF;
  ELSEIF p_Model = '卡充值' THEN
    UPDATE D_KaInfo SET allamt = IFNULL(allamt, 0) + CAST(IFNULL(NULLIF(p_par2, ''), '0') AS DECIMAL(18,2))
     WHERE Kacode = p_par1 AND note = '0';
    IF ROW_COUNT() > 0 THEN
      INSERT INTO L_KaLog (Kacode, State, Amount, opercode, operdate, opertime, ThCode)
      SELECT Kacode, 'CZ', CAST(IFNULL(NULLIF(p_par2, ''), '0') AS DECIMAL(18,2)), p_par4, v_date, v_time, ThCode
        FROM D_KaInfo WHERE Kacode = p_par1;
      SET v_ok = 1, v_msg = '充值成功！';
    ELSE
      SET v_msg = '此卡未登记或已挂失！';
    END IF;
  ELSEIF p_Model = '卡挂失' THEN
    UPDATE D_KaInfo SET note = '1' WHERE Kacode = p_par3 AND puserid = p_par1 AND note = '0';
    IF ROW_COUNT() > 0 THEN
      INSERT INTO L_KaLog (Kacode, State, Amount, opercode, operdate, opertime, ThCode)
      SELECT Kacode, 'GS', allamt, p_par2, v_date, v_time, ThCode FROM D_KaInfo WHERE Kacode = p_par3;
      SET v_ok = 1, v_msg = '挂失成功！';
    ELSE
      SET v_msg = '卡号与身份证号不符或已挂失！';
    END IF;
  END IF;
  COMMIT;
  SELECT v_ok AS Result, v_msg AS Msg;
END$$

DELIMITER ;
