-- PersonProject2: the tables the program reads and writes, and its seed data.
-- T-SQL. The SQL Server stand-in in stubs/SqlServer runs it through SQLite when it creates its database.
-- Passwords are stored as GlobalVar.HashPassword makes them (PBKDF2 salt and hash, Base64, 64 characters);
-- the seeded accounts' passwords are in README.md.

CREATE TABLE Member (
    u_id INT IDENTITY(1,1) PRIMARY KEY,
    account NVARCHAR(50) NOT NULL,
    password NVARCHAR(64) NOT NULL,
    name NVARCHAR(50) NOT NULL,
    birthday DATE,
    phone NVARCHAR(20),
    email NVARCHAR(100),
    address NVARCHAR(200),
    permissions INT NOT NULL DEFAULT 1,
    bonus_points INT NOT NULL DEFAULT 0,
    sex BIT NOT NULL DEFAULT 0,
    p_id AS (u_id)
);

CREATE TABLE Staff (
    s_id INT IDENTITY(1,1) PRIMARY KEY,
    account NVARCHAR(50) NOT NULL,
    password NVARCHAR(64) NOT NULL,
    name NVARCHAR(50) NOT NULL,
    birthday DATE,
    phone NVARCHAR(20),
    email NVARCHAR(100),
    address NVARCHAR(200),
    permissions INT NOT NULL DEFAULT 2,
    sex BIT NOT NULL DEFAULT 0,
    date_of_employment DATE,
    salary INT,
    job_title NVARCHAR(20),
    person_image NVARCHAR(100),
    p_id AS (s_id)
);

CREATE TABLE Product_Detail (
    p_id INT IDENTITY(1,1) PRIMARY KEY,
    name NVARCHAR(50) NOT NULL,
    price INT NOT NULL,
    discountprice INT NOT NULL DEFAULT 0,
    mealtype INT NOT NULL,
    describe NVARCHAR(200),
    image NVARCHAR(100),
    isOption1 INT NOT NULL DEFAULT 0,
    isOption2 INT NOT NULL DEFAULT 0,
    isOption3 INT NOT NULL DEFAULT 0
);

CREATE TABLE Cart (
    id INT IDENTITY(1,1) PRIMARY KEY,
    u_id INT NOT NULL,
    p_id INT NOT NULL,
    count INT NOT NULL,
    total INT NOT NULL,
    isoption1 INT NOT NULL DEFAULT 0,
    optionchoose1 INT NOT NULL DEFAULT 0,
    isoption2 INT NOT NULL DEFAULT 0,
    optionchoose2 INT NOT NULL DEFAULT 0,
    isoption3 INT NOT NULL DEFAULT 0,
    optionchoose3 INT NOT NULL DEFAULT 0
);

CREATE TABLE [Order] (
    order_id INT NOT NULL,
    u_id INT NOT NULL,
    totalprice INT NOT NULL,
    order_datetime DATETIME NOT NULL,
    state INT NOT NULL DEFAULT 0
);

CREATE TABLE Order_Detail (
    id INT IDENTITY(1,1) PRIMARY KEY,
    order_id INT NOT NULL,
    p_id INT NOT NULL,
    count INT NOT NULL,
    total INT NOT NULL,
    isoption1 INT NOT NULL DEFAULT 0,
    optionchoose1 INT NOT NULL DEFAULT 0,
    isoption2 INT NOT NULL DEFAULT 0,
    optionchoose2 INT NOT NULL DEFAULT 0,
    isoption3 INT NOT NULL DEFAULT 0,
    optionchoose3 INT NOT NULL DEFAULT 0
);

INSERT INTO Staff (account, password, name, birthday, phone, email, address, permissions, sex, date_of_employment, salary, job_title, person_image) VALUES
    (N'manager', N'Ee7JhbLizSMpYOCpZJ2Vf00PR2pJgwiA7VVxt3V5hJwlEqI0rbEgphCnyykQiLRw', N'陳經理', '1980-03-15', N'0911111111', N'manager@eatnet.example', N'台北市中正區', 3, 0, '2015-06-01', 60000, N'經理', NULL),
    (N'staff', N'2BNkQDs6JBMsagljmjOlw01lvUMuMuFv1WeO+PKsHM69gfinLwyCytXhUEZdU1zu', N'林員工', '1998-08-08', N'0922222222', N'staff@eatnet.example', N'新北市板橋區', 2, 1, '2021-09-01', 32000, N'一般員工', NULL);

INSERT INTO Member (account, password, name, birthday, phone, email, address, permissions, bonus_points, sex) VALUES
    (N'member', N'VSD2TA5g5Y/EsknCR6P8jzaY2Ll4HkuOp9dZO6LR+FSMM9yZTN4o0vjCWeVCFh9j', N'王小明', '1995-05-20', N'0933333333', N'member@eatnet.example', N'台中市西區', 1, 100, 0);

INSERT INTO Product_Detail (name, price, discountprice, mealtype, describe, image, isOption1, isOption2, isOption3) VALUES
    (N'經典牛肉堡', 120, 99, 0, N'炭烤牛肉排搭配生菜與番茄', N'beef_burger.png', 1, 0, 0),
    (N'香雞堡', 100, 0, 0, N'酥脆雞腿排', N'chicken_burger.png', 1, 0, 0),
    (N'鮮蔬堡', 90, 0, 0, N'當季蔬菜', N'veggie_burger.png', 0, 0, 0),
    (N'薯條', 50, 45, 1, N'黃金薯條', N'fries.png', 0, 0, 0),
    (N'雞塊', 60, 0, 1, N'六塊雞塊', N'nuggets.png', 0, 0, 0),
    (N'沙拉', 70, 0, 1, N'田園沙拉', N'salad.png', 0, 0, 0),
    (N'可樂', 30, 0, 2, N'中杯可樂', N'cola.png', 0, 0, 0),
    (N'紅茶', 25, 20, 2, N'古早味紅茶', N'black_tea.png', 0, 0, 0),
    (N'咖啡', 45, 0, 2, N'美式咖啡', N'coffee.png', 0, 0, 0),
    (N'牛肉堡套餐', 180, 159, 3, N'經典牛肉堡、薯條與可樂', N'beef_combo.png', 1, 0, 0),
    (N'香雞堡套餐', 160, 0, 3, N'香雞堡、雞塊與紅茶', N'chicken_combo.png', 1, 0, 0);
