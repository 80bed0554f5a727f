CREATE TABLE Message (Id integer primary key, name, email, subject, message1);
CREATE TABLE SignUp (Id integer primary key, Email, Password int, Username);
CREATE TABLE Cart (Id integer primary key, Username, PName, Price int, Time, Pid int);
CREATE TABLE Admin (Id integer primary key, Email, Password int);
CREATE TABLE Category (Id integer primary key, Cat);
CREATE TABLE Brand (Id integer primary key, Brand1);
CREATE TABLE Product (Id integer primary key, PName, Price int, Category, Brand1);
CREATE TABLE WishList (Id integer primary key, PName, Price int, Username, Pid int);
CREATE TABLE CartCopy (Id integer primary key, Username, PName, Price int, Time, Pid int);
