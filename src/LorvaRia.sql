CREATE DATABASE LorvaRia;
GO
USE LorvaRia;
GO

CREATE TABLE dbo.Manufacturer (
    Code_Manufacturer int NOT NULL PRIMARY KEY,
    Name_Manufacturer nvarchar(max) NOT NULL
);
CREATE TABLE dbo.Products (
    Code_Product int NOT NULL PRIMARY KEY,
    Name_Product nvarchar(max) NOT NULL,
    Description_Product nvarchar(max) NULL,
    Code_Manufacturer int NOT NULL REFERENCES dbo.Manufacturer (Code_Manufacturer),
    Price_Product decimal(18, 2) NOT NULL,
    Discount_Product decimal(3, 2) NOT NULL,
    Photo_Product nvarchar(max) NULL
);
CREATE TABLE dbo.Warehouse (
    Code_Product int NOT NULL REFERENCES dbo.Products (Code_Product),
    Count_Product int NOT NULL,
    PRIMARY KEY (Code_Product, Count_Product)
);
CREATE TABLE dbo.Point_Issue (
    Code_Point int NOT NULL PRIMARY KEY,
    Name_Point nvarchar(max) NOT NULL
);
CREATE TABLE dbo.Orders (
    Code_Order int NOT NULL PRIMARY KEY,
    Code_Point int NOT NULL REFERENCES dbo.Point_Issue (Code_Point),
    Amount_Order decimal(18, 2) NOT NULL,
    Date_Delivery datetime NOT NULL,
    Get_Code int NOT NULL
);
CREATE TABLE dbo.Orders_Products (
    Code_Order int NOT NULL REFERENCES dbo.Orders (Code_Order),
    Code_Product int NOT NULL REFERENCES dbo.Products (Code_Product),
    Count_Product_Order int NOT NULL,
    PRIMARY KEY (Code_Order, Code_Product)
);
CREATE TABLE dbo.Roles (
    Code_Role int NOT NULL PRIMARY KEY,
    Name_Role nvarchar(max) NOT NULL
);
CREATE TABLE dbo.Users (
    Code_User int NOT NULL PRIMARY KEY,
    Code_Role int NULL REFERENCES dbo.Roles (Code_Role),
    Surname_User nvarchar(max) NOT NULL,
    Name_User nvarchar(max) NOT NULL,
    Midname_User nvarchar(max) NULL,
    Login_User nvarchar(max) NOT NULL,
    Password_User nvarchar(max) NOT NULL
);
GO

INSERT INTO dbo.Manufacturer (Code_Manufacturer, Name_Manufacturer) VALUES
    (1, N'Северная мануфактура'),
    (2, N'Южный завод');
INSERT INTO dbo.Products (Code_Product, Name_Product, Description_Product, Code_Manufacturer, Price_Product, Discount_Product, Photo_Product) VALUES
    (1, N'Чайник', N'Стальной чайник на 2 литра.', 1, 200.00, 0.15, NULL),
    (2, N'Кружка', N'Керамическая кружка на 300 мл.', 1, 150.00, 0, NULL),
    (3, N'Настольная лампа', N'Лампа с гибкой ножкой.', 2, 1200.00, 0.10, NULL);
GO
