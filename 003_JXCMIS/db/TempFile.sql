-- The local file TempFile.ljs beside the program (opened through OleDb): saved detail column widths.
CREATE TABLE S_ColWidthSetup (fcMarkName nvarchar(50), fcColWidth nvarchar(2000));
