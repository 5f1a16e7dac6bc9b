INSERT INTO [A_Videos] VALUES (501, 2, '新上线的动画电影', '更新包带来的新内容');
