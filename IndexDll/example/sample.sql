-- A few rows for the example: super user 1 takes the whole database, 2 and 3 get their own
-- indexes, 4 is not of type 1.
INSERT INTO [A_SuperUsers] VALUES (1, 1, 1);
INSERT INTO [A_SuperUsers] VALUES (2, 1, 0);
INSERT INTO [A_SuperUsers] VALUES (3, 1, 0);
INSERT INTO [A_SuperUsers] VALUES (4, 2, 0);
INSERT INTO [A_Videos] VALUES (101, 2, '四川美食纪录片', '介绍成都的火锅和小吃');
INSERT INTO [A_Videos] VALUES (102, 2, '长城旅游攻略', '北京周边的长城线路');
INSERT INTO [A_Videos] VALUES (201, 3, '钢琴入门教程', '零基础学习钢琴');
INSERT INTO [A_Videos] VALUES (401, 4, '足球比赛集锦', '本周比赛的精彩进球');
