-- SelnoVio system data: the licence flag and the currencies. Safe to run again.
INSERT OR IGNORE INTO user_config ("KEY", CONFIG) VALUES ('IS_ACTIVE', '0');
INSERT OR IGNORE INTO asset_curr_dtl (CURR_TYPE_ID, CURR_NAME, CURR_SYMBOL) VALUES
(1, '人民币', 'CNY'),
(2, '美元', 'USD'),
(3, '欧元', 'EUR'),
(4, '港币', 'HKD'),
(5, '日元', 'JPY'),
(6, '英镑', 'GBP');
