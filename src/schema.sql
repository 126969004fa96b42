-- The tables that the 淘宝销售订单 form reads and writes.
create table if not exists tradebill (
    trbcode varchar(20) primary key,
    trbtype varchar(2) not null
);

create or replace view vtradebill as select trbcode, trbtype from tradebill;

-- The Taobao order behind each outbound bill.
create table if not exists trademore (
    trmbill varchar(20) primary key,
    trmorder varchar(50) not null,
    trmbuyer varchar(100),
    trmcount varchar(20),
    trmpay varchar(20),
    trmcarrier varchar(100),
    trmtrack varchar(100),
    trmreceiver varchar(100),
    trmphone varchar(50),
    trmmobile varchar(50),
    trmaddress varchar(500),
    trmtitle varchar(1000),
    trmmessage varchar(1000),
    trmremark varchar(1000),
    key (trmorder)
);
