CREATE TABLE Products (
    ProductID INTEGER PRIMARY KEY,
    ProductName nvarchar(40) NOT NULL,
    QuantityPerUnit nvarchar(20),
    UnitPrice decimal,
    UnitsInStock smallint,
    UnitsOnOrder smallint,
    ReorderLevel smallint,
    Discontinued bit NOT NULL
);
