-- EXTERNAL_DB sample: the ticket table the SQL Server stand-in serves to ExternalDbData (one XML ticket per row).
-- Query: SELECT TicketXml FROM Ticket WHERE IDTicket = @IdTicket. Ticket 1002 holds a returned line (TypeLigne 2).
CREATE TABLE Ticket (IDTicket TEXT PRIMARY KEY, TicketXml TEXT NOT NULL);
INSERT INTO Ticket VALUES ('1001',
'<Ticket><IDTicket>1001</IDTicket><DateTicket>2024-05-14T10:32:00</DateTicket>'
|| '<LigneTicket><LineID>1</LineID><CodeArticle>A100</CodeArticle><Libelle>Leather bag</Libelle><Qte>1</Qte><PrixNet>240.00</PrixNet><VATrate>20</VATrate><TypeLigne>1</TypeLigne><ModePaiement>2</ModePaiement></LigneTicket>'
|| '<LigneTicket><LineID>2</LineID><CodeArticle>B200</CodeArticle><Libelle>Silk scarf</Libelle><Qte>2</Qte><PrixNet>120.00</PrixNet><VATrate>20</VATrate><TypeLigne>1</TypeLigne><ModePaiement>2</ModePaiement></LigneTicket>'
|| '</Ticket>');
INSERT INTO Ticket VALUES ('1002',
'<Ticket><IDTicket>1002</IDTicket><DateTicket>2024-05-14T11:05:00</DateTicket>'
|| '<LigneTicket><LineID>1</LineID><CodeArticle>A100</CodeArticle><Libelle>Leather bag</Libelle><Qte>1</Qte><PrixNet>-240.00</PrixNet><VATrate>20</VATrate><TypeLigne>2</TypeLigne><ModePaiement>2</ModePaiement></LigneTicket>'
|| '</Ticket>');
