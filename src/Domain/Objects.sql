CREATE TABLE Objects (
    ObjectId uniqueidentifier PRIMARY KEY,
    ClassId int,
    Number int,
    CreateDate datetime,
    Text nvarchar(4000),
    Comment nvarchar(4000)
);
