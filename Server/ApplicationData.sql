-- The intrinsic database of OnlineOrdering: a table per entity set of ApplicationData.
CREATE TABLE "Customers" (
    "Id" serial PRIMARY KEY,
    "UserName" text NOT NULL,
    "CustomerName" text NOT NULL
);

CREATE TABLE "Products" (
    "Id" serial PRIMARY KEY,
    "ProductName" text NOT NULL,
    "ProductPrice" numeric(18, 2) NOT NULL,
    "ProductWeight" double precision NOT NULL
);

CREATE TABLE "Orders" (
    "Id" serial PRIMARY KEY,
    "OrderDate" timestamp NOT NULL,
    "OrderStatus" text NOT NULL,
    "Order_Customer" integer NOT NULL REFERENCES "Customers" ("Id")
);

CREATE TABLE "OrderDetails" (
    "Id" serial PRIMARY KEY,
    "Quantity" integer NOT NULL,
    "OrderDetail_Product" integer NOT NULL REFERENCES "Products" ("Id"),
    "OrderDetail_Order" integer NOT NULL REFERENCES "Orders" ("Id")
);
