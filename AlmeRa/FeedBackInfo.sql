-- The feedback table that 意见反馈 inserts into (database AlmeRa).
CREATE TABLE [FeedBackInfo] (
    [SoftWare_Num] int NOT NULL,
    [FB_Content] nvarchar(2000) NOT NULL,
    [FB_Contact] nvarchar(200) NOT NULL,
    [IsDeal] int NOT NULL,
    [CreateTime] datetime NOT NULL
);
