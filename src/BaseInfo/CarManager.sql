CREATE TABLE CAR_Car (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PlateNO TEXT,
    FrameNO TEXT,
    Owner TEXT,
    ServiceMileage NUMERIC,
    State INTEGER NOT NULL DEFAULT 0,
    Remark TEXT
);

CREATE TABLE HZ_User (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LoginCode TEXT,
    Name TEXT,
    Pwd TEXT,
    Telephone TEXT,
    Email TEXT,
    Sex INTEGER,
    IsManager INTEGER
);
