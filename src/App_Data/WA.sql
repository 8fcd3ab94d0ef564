create table Users (UserID int);
create table UserTransaction (UserID int, TransactionCategory, TransactionType);
