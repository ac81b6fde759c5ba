-- Tables that CDatabaseManager uses beside those of the EF model (Panel, Module_Details,
-- PanelCellularData, Operator, LockPanel, tSecurity, Activity).
CREATE TABLE [dbo].[Firmware] ([GUID] nvarchar(50) NOT NULL PRIMARY KEY, [FileName] nvarchar(255) NULL, [Version] nvarchar(50) NULL, [Description] nvarchar(255) NULL, [GroupId] int NOT NULL, [data] nvarchar(max) NULL);
CREATE TABLE [dbo].[PanelFirmwareUpdateOverUnattended] ([PanelGUID] nvarchar(50) NOT NULL PRIMARY KEY, [UnattendedPanelFirmwareUpdateEnabled] bit NOT NULL DEFAULT 0, [TargetPanelFirmware] nvarchar(50) NULL, [FwUpdateOverUnattendedStatus] smallint NULL);
